/*
 * Data for one pattern: unscaled duration, its elements, and the symbol passed to each element's
 * Perform, -1 by default.
 */
using UnityEngine;

public class Pattern
{
	public float duration;
	public int awaitedSymbol;
	public PatternElement[] elements;
	
	public Pattern( float fDuration, PatternElement[] arrElements, int nAwaitedSymbol = -1 )
	{
		duration = fDuration;
		elements = arrElements;
		awaitedSymbol = nAwaitedSymbol;
	}
}
