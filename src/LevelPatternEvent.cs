/*
 * Plays one Pattern on the board, firing elements as their time offsets, scaled by speed and
 * difficulty, elapse. The event ends after a short grace once every element has fired and no tile
 * is active, when the scaled duration runs out, or 1.5 seconds after an abort, which first resets
 * the board.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LevelPatternEvent : LevelEvent
{
	public Pattern refCurrentPattern = null;
	
	public override bool IsGameEvent
	{
		get
		{
			return true;
		}
	}
	
	protected LevelBoard m_refLevelBoard = null;
	protected float m_fPatternStartTime;
	protected float m_fPatternEndingTime;
	protected float m_fCurrentSpeedFactor;
	protected List<PatternElement> m_lstOrderedElemets = null;
	
	protected int m_nCounterStrikeTotal = 0;
	protected int m_nCounterStrikeDone = 0;
	
	public LevelPatternEvent( LevelBoard refLevelBoard, Pattern refPattern, float fSpeedFactor )
	{
		m_refLevelBoard = refLevelBoard;
		refCurrentPattern = refPattern;
		
		m_lstOrderedElemets = refCurrentPattern.elements.OrderBy( item => item.timeOffset ).ToList();
		
		float fDifficultyFactor = 1.0f;
		// A missing setting reads as 0, the easiest factor; 0 gives 0.70, 1 gives 0.85, anything
		// else 1.0, so speed 0.8 at level 1 gives 0.68.
		int nDifficulty = PlayerPrefs.GetInt( "Options_Difficulty" );
		if( nDifficulty == 0 )
			fDifficultyFactor = 0.70f;
		else if( nDifficulty == 1 )
			fDifficultyFactor = 0.85f;
		
		m_fCurrentSpeedFactor = fSpeedFactor * fDifficultyFactor;
		
		m_fPatternStartTime = Time.time;
		m_fPatternEndingTime = 0;
		
		m_nCounterStrikeTotal = 0;
		m_nCounterStrikeDone = 0;
		
		foreach( PatternElement item in refCurrentPattern.elements )
		{
			m_nCounterStrikeTotal += item.GetAwaitedCounterStrikeCount();
		}
	}
	
	public override bool NotifyCounterStrike()
	{
		m_nCounterStrikeDone++;
		// True only for the strike that reaches the total; later strikes, and any strike on a
		// pattern with none awaited, return false.
		return (m_nCounterStrikeDone == m_nCounterStrikeTotal);
	}
	
	public bool IsCounterStrike()
	{
		return m_nCounterStrikeTotal != 0;
	}
	
	
	public override bool Update()
	{
		if( m_bHasBeenAborded )
		{
			float fTimeInPattern = Time.time;
			if( m_fPatternEndingTime == 0 )
			{
				m_refLevelBoard.CleanBoard();
				m_fPatternEndingTime = Time.time + 1.5f;
			}
			else if( fTimeInPattern >= (m_fPatternEndingTime) )
			{
				return true;
			}
		}
		else
		{
			float fTimeInPattern = Time.time;
			
			// An element fires once its offset divided by the speed factor has elapsed, e.g.
			// offset 1 at 0.68 fires after about 1.47 s.
			List<PatternElement> refElementsToPerform = m_lstOrderedElemets.Where( item => item.timeOffset/m_fCurrentSpeedFactor <= fTimeInPattern - m_fPatternStartTime ).ToList();
			foreach( PatternElement item in refElementsToPerform )
			{
				m_lstOrderedElemets.Remove( item );
				item.Perform( m_refLevelBoard, m_fCurrentSpeedFactor, refCurrentPattern.awaitedSymbol );
			}
			
			if( m_lstOrderedElemets.Count() == 0 && !m_refLevelBoard.HasPendingTiles() )
			{
				if( m_fPatternEndingTime == 0 )
				{
					// Short grace scaled by speed, e.g. 0.5 / 0.68 is about 0.74 s.
					m_fPatternEndingTime = Time.time + 0.5f / m_fCurrentSpeedFactor;
				}
				else if( fTimeInPattern >= (m_fPatternEndingTime) )
				{
					return true;
				}
			}

			
			// Hard limit even with elements pending, e.g. duration 4 at 0.68 ends after about 5.9
			// s.
			if( fTimeInPattern >= m_fPatternStartTime + (refCurrentPattern.duration/m_fCurrentSpeedFactor) )
				return true;
		}

		return false;
	}
}
