/*
 * Pattern element that, when performed, starts a cycle on one board tile with its type, a duration
 * scaled by speed, its counter-strike flag and its symbols.
 */
using UnityEngine;

public class TilePatternElement : PatternElement
{
	protected string m_strTileId;
	protected TileBehavior.TileTypes m_eTileType;
	protected float m_fDuration;
	
	protected bool m_bIsCounterStrike;
	
	protected int m_nSymbol;
	
	public TilePatternElement( float fTimeOffset, string strTileId, TileBehavior.TileTypes eTileType = TileBehavior.TileTypes.eTap, float fDuration = 1.5f, bool bIsCounterStrike = false, int nSymbol = -1 ) : base( fTimeOffset )
	{
		m_strTileId = strTileId;
		m_eTileType = eTileType;
		m_fDuration = fDuration;
		
		m_bIsCounterStrike = bIsCounterStrike;
		
		m_nSymbol = nSymbol;
	}
	
	/// <summary>
	/// Tap tile with the default 1.5 s duration, no counter strike, and the given symbol.
	/// </summary>
	public TilePatternElement( float fTimeOffset, string strTileId, int nSymbol ) : this( fTimeOffset, strTileId, TileBehavior.TileTypes.eTap, nSymbol: nSymbol )
	{
	}
	
	public override int GetAwaitedCounterStrikeCount()
	{
		return m_bIsCounterStrike ? 1 : 0;
	}
	
	public override void Perform( LevelBoard refLevelBoard, float fSpeedFactor, int nAwaitedSymbol )
	{
		// The tile id must exist on the board; duration 3 at speed 0.68 lasts about 4.4 s.
		refLevelBoard.GetTile( m_strTileId ).StartTileCycle( m_eTileType, m_fDuration / fSpeedFactor, fSpeedFactor, m_bIsCounterStrike, m_nSymbol, nAwaitedSymbol );
	}
}
