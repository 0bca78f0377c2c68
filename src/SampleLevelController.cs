/*
 * Example level: two opening dialogs, then patterns cycled by index. A taunt dialog follows each
 * round in which the enemy lost a life, and a cry follows once it is beaten. Each lost enemy life
 * raises the pattern speed by 0.4.
 */
using UnityEngine;

public class SampleLevelController : LevelController
{
	public Texture playerTexture;
	public Texture ennemyTexture;
	
	protected int nNextIndex = 0;
	
	/// <summary>
	/// Patterns 1 and 2 give each tile a symbol and set the awaited symbol.
	/// </summary>
	protected Pattern pattern1 = new Pattern( 4f,
	new PatternElement[]{
		new TilePatternElement( 0.0f, "0_0", TileBehavior.TileTypes.eTap, 3f, false, 0 ),
		new TilePatternElement( 0.0f, "4_0", TileBehavior.TileTypes.eTap, 3f, false, 0 ),
		new TilePatternElement( 0.0f, "0_4", TileBehavior.TileTypes.eTap, 3f, false, 1 ),
		new TilePatternElement( 0.0f, "4_4", TileBehavior.TileTypes.eTap, 3f, false, 1 )
	}, 0 );
	
	protected Pattern pattern2 = new Pattern( 4f,
	new PatternElement[]{
		new TilePatternElement( 0.0f, "1_0", TileBehavior.TileTypes.eToRight, 3f, false, 0 ),
		new TilePatternElement( 0.0f, "3_0", TileBehavior.TileTypes.eToLeft, 3f, false, 1 ),
		new TilePatternElement( 0.0f, "1_4", TileBehavior.TileTypes.eToRight, 3f, false, 1 ),
		new TilePatternElement( 0.0f, "3_4", TileBehavior.TileTypes.eToLeft, 3f, false, 0 )
	}, 1 );
	
	protected Pattern pattern3 = new Pattern( 4f,
	new PatternElement[]{
		new TilePatternElement( 0.0f, "0_1", TileBehavior.TileTypes.eToDown, 3f ),
		new TilePatternElement( 0.0f, "4_1", TileBehavior.TileTypes.eTap, 3f ),
		new TilePatternElement( 0.0f, "0_3", TileBehavior.TileTypes.eTap, 3f ),
		new TilePatternElement( 0.0f, "4_3", TileBehavior.TileTypes.eToUp, 3f )
	} );
	
	/// <summary>
	/// The only counter-strike element here, so one counter strike completes this pattern.
	/// </summary>
	protected Pattern pattern4 = new Pattern( 4f,
	new PatternElement[]{
		new TilePatternElement( 0.0f, "0_0", TileBehavior.TileTypes.eTap, 3f ),
		new TilePatternElement( 0.0f, "4_0", TileBehavior.TileTypes.eTap, 3f ),
		new TilePatternElement( 1, "2_2", TileBehavior.TileTypes.eTap, 1, true ),
		new TilePatternElement( 0.0f, "0_4", TileBehavior.TileTypes.eTap, 3f ),
		new TilePatternElement( 0.0f, "4_4", TileBehavior.TileTypes.eTap, 3f )
	} );
	
	protected float m_fCurrentSpeed = 0.8f;
	
	public override LevelEvent GetNextEvent()
	{
		if( nNextIndex == 0 )
		{
			// Overrides the inspector value; Start copies it into the current life after this
			// first call.
			ennemyMaxLife = 3;
			ennemyCurrentLife = ennemyMaxLife;
			
			nNextIndex++;
			return new LevelDialogEvent( playerTexture, "Tremblez, mécréant ! " );
		}
		else if( nNextIndex == 1 )
		{
			nNextIndex++;
			return new LevelDialogEvent( ennemyTexture, "Ouah j'ai peur ! " );
		}
		else
		{
			Pattern refSelectedPattern = null;
			
			// The flags reflect the round just ended; Update clears them after this call returns.
			if( m_bEnnemyBeatenInRound )
			{
				return new LevelDialogEvent( ennemyTexture, "Aiiiie ! " );
			}
			else if( m_bEnnemyLostLifeInRound )
			{
				// Speed rises on each enemy hit, e.g. 0.8 to 1.2; nNextIndex is not advanced, so
				// the cycle resumes at the same pattern.
				m_fCurrentSpeed += 0.4f ;
				return new LevelDialogEvent( playerTexture, "Prends ca ! " );
			}
			else
			{
				// Index 2 selects pattern3, 3 pattern4, 4 pattern1, 5 pattern2, and so on.
				if( nNextIndex % 4 == 0 )
					refSelectedPattern = pattern1;
				
				if( nNextIndex % 4 == 1 )
					refSelectedPattern = pattern2;
				else if( nNextIndex % 4 == 2 )
					refSelectedPattern = pattern3;
				else if( nNextIndex % 4 == 3 )
					refSelectedPattern = pattern4;
					
				nNextIndex++;
				
				return new LevelPatternEvent( levelBoard, refSelectedPattern, m_fCurrentSpeed );
			}
		}
	}
}
