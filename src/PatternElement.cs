/*
 * Base for a timed pattern step: timeOffset is in unscaled seconds from pattern start, and Perform
 * acts on the board.
 */
using UnityEngine;

public abstract class PatternElement
{
	public float timeOffset;
	
	public PatternElement( float fTimeOffset )
	{
		timeOffset = fTimeOffset;
	}
	
	public abstract int GetAwaitedCounterStrikeCount();
	public abstract void Perform( LevelBoard refLevelBoard, float fSpeedFactor, int nAwaitedSymbol );
}
