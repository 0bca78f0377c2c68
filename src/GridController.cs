using UnityEngine;

/// <summary>
/// The runes a tile can carry and a pattern can await; NEUTRAL is no rune.
/// </summary>
public class GridController
{
	public enum Grid
	{
		NEUTRAL = -1,
		ECLIPSE = 0,
		LUMINA = 1
	}
}
