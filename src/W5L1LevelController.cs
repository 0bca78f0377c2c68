/*
 * Turns the level into a state machine that hands back one event per GetNextEvent call: a dialog
 * line, a tile pattern played on levelBoard, a strike, or null. A scripted opening dialog runs
 * first. Play then alternates between patterns drawn at random from a pool chosen by the enemy's
 * remaining life and a strike whenever nCountBeforeStrike is zero. After a strike, bIsAttackRound
 * makes the next call call InitSequence or UpdateSequence, depending on whether the enemy lost a
 * life that round. Exact lives 5, 3 and 0 reached with a lost life redirect into short dialog
 * branches, and the branch at 0 ends the level through ingameGUI.
 */
using UnityEngine;

/// <summary>
/// Declares none of ennemyCurrentLife, m_bEnnemyLostLifeInRound, nCountBeforeStrike,
/// isEnnemyVisible, levelBoard or ingameGUI, so all of that state is inherited from
/// LevelController. GetNextEvent is the only method declared, and every pattern field below is
/// reached only through it.
/// </summary>
public class W5L1LevelController : LevelController
{
	/// <summary>
	/// Portraits for the dialog events. Each dialog branch passes exactly one of these four
	/// textures to LevelDialogEvent, together with a caption and a side string.
	/// </summary>
	public Texture johanTexture;
	public Texture enolaTexture;
	public Texture aldenTexture;
	/// <summary>
	/// Used by one dialog step only, step 6. That is the single line placed on the "Right" side;
	/// every other portrait goes on "Left".
	/// </summary>
	public Texture ennemyTexture;

	/// <summary>
	/// Position in the script. Values 0 to 6 are the opening lines. 10 and 20 are single mid-fight
	/// lines, and 30 to 32 are the closing run. Values 7, 11 and 21 match no branch, so a call that
	/// finds one of them falls through to pattern selection.
	/// </summary>
	protected int nDialogSequence = 0;
	/// <summary>
	/// Set in the same call that returns a strike, so that the following call knows the previous
	/// event was a strike. That following call clears it at the top, before anything else runs.
	/// </summary>
	protected bool bIsAttackRound = false;	

	/// <summary>
	/// Level-one patterns use only eTap, place one element every 0.50 from 0.00, pass 1.00 as the
	/// last argument and 7.00 as the first Pattern argument. This one walks 0_0, 1_0, 2_0, then 2_1
	/// to 2_4, then 3_4 and 4_4: the left digit changes, then the right, then the left again.
	/// </summary>
	protected Pattern pattern1_1 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Same path as pattern1_1 up to 2_4 at 3.00. From there the left digit runs back down, ending
	/// 1_4, 0_4 at 4.00.
	/// </summary>
	protected Pattern pattern1_2 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Follows pattern1_1 up to 2_2, then turns the left digit down to 1_2 and 0_2. It has seven
	/// elements, the last at 3.00.
	/// </summary>
	protected Pattern pattern1_3 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "1_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "0_2", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Mirror of pattern1_3 on the last leg. It turns the left digit up from 2_2 to 3_2 and 4_2.
	/// </summary>
	protected Pattern pattern1_4 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "3_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "4_2", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// A straight run on the left digit, 0_0 to 4_0, with the right digit fixed at 0. It has five
	/// elements, the last at 2.00.
	/// </summary>
	protected Pattern pattern1_5 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Second group of five. These patterns start at 4_0 and walk the left digit down to 2_0 before
	/// taking the same turns as the first group. This one ends 3_4, 4_4.
	/// </summary>
	protected Pattern pattern1_6 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Starts at 4_0 like pattern1_6, but ends 1_4, 0_4 after the middle leg.
	/// </summary>
	protected Pattern pattern1_7 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// From 4_0 to 2_2, then down the left digit to 0_2. It has seven elements.
	/// </summary>
	protected Pattern pattern1_8 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "1_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "0_2", TileBehavior.TileTypes.eTap, 1.00f)
		});
	
	/// <summary>
	/// From 4_0 to 2_2, then back up the left digit to 4_2. The first and last ids share the left
	/// digit 4.
	/// </summary>
	protected Pattern pattern1_9 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "3_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "4_2", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// A straight run from 4_0 down to 0_0, five elements. It is the reverse of pattern1_5.
	/// </summary>
	protected Pattern pattern1_10 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Third group of five. These start at 0_4 and run the right digit from 4 down to 0 in the
	/// middle leg. This one ends 3_0, 4_0.
	/// </summary>
	protected Pattern pattern1_11 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Starts at 0_4 like pattern1_11, then returns to 1_0 and 0_0 after reaching 2_0 at 3.00.
	/// </summary>
	protected Pattern pattern1_12 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Runs 0_4 to 2_4, then the right digit down to 2_2, then the left digit down to 0_2. It has
	/// seven elements, ending at 3.00.
	/// </summary>
	protected Pattern pattern1_13 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "1_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "0_2", TileBehavior.TileTypes.eTap, 1.00f)
		});
	
	/// <summary>
	/// Same first five steps as pattern1_13, but it leaves 2_2 through 3_2 and ends at 4_2.
	/// </summary>
	protected Pattern pattern1_14 = new Pattern(7.00f,
	                                     new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "3_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "4_2", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// A straight run on the left digit, 0_4 to 4_4, with the right digit fixed at 4.
	/// </summary>
	protected Pattern pattern1_15 = new Pattern(7.00f,
	                                      new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Fourth group of five. These start at 4_4 and come down the left digit to 2_4 before the
	/// middle leg toward 2_0. This one ends at 4_0.
	/// </summary>
	protected Pattern pattern1_16 = new Pattern(7.00f,
	                                      new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "3_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "4_0", TileBehavior.TileTypes.eTap, 1.00f)
		});
	

	/// <summary>
	/// Starts at 4_4, crosses the middle leg to 2_0, then ends 1_0, 0_0. It is the reverse path of
	/// pattern1_1.
	/// </summary>
	protected Pattern pattern1_17 = new Pattern(7.00f,
	                                      new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "2_1", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "2_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.50f, "1_0", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (4.00f, "0_0", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Starts at 4_4, comes down to 2_2 at 2.00, then ends 1_2, 0_2 at 3.00.
	/// </summary>
	protected Pattern pattern1_18 = new Pattern(7.00f,
	                                      new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "1_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "0_2", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Starts at 4_4 and returns to the left digit 4 at 4_2. It has seven elements.
	/// </summary>
	protected Pattern pattern1_19 = new Pattern(7.00f,
	                                      new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "2_3", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "2_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.50f, "3_2", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (3.00f, "4_2", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// A straight run from 4_4 down to 0_4. It is the reverse of pattern1_15.
	/// </summary>
	protected Pattern pattern1_20 = new Pattern(7.00f,
	                                      new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (0.50f, "3_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.00f, "2_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (1.50f, "1_4", TileBehavior.TileTypes.eTap, 1.00f),
		new TilePatternElement (2.00f, "0_4", TileBehavior.TileTypes.eTap, 1.00f)
		});

	/// <summary>
	/// Level-two patterns play two paths at once. The array lists one path, then a second whose
	/// times restart at 0.00, with steps of 1.00. The second path here runs 4_4 to 4_0 and has no
	/// element at 4.00, so only the first path touches 2_2. At 2.00 the two paths sit at 2_0 and
	/// 2_4. This is the only level-two pattern passing 7.00 and 0.90 instead of 10.00 and 1.90.
	/// </summary>
	protected Pattern pattern2_1 = new Pattern(7.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (7.00f, "3_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (8.00f, "4_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (7.00f, "3_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (8.00f, "4_0", TileBehavior.TileTypes.eTap, 0.90f)
		});

	/// <summary>
	/// First path 0_0 to 0_4, second path 4_4 to 0_0, with the same gap at 4.00. The two paths
	/// trade ends of the middle leg: at 2.00 they are at 2_0 and 2_4, and at 6.00 they are at 2_4
	/// and 2_0.
	/// </summary>
	protected Pattern pattern2_2 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// The first path, seven elements, passes 2_2 at 4.00 and ends 1_2, 0_2. The second path, six
	/// elements, goes from 2_3 at 3.00 straight to 3_2 at 5.00 and ends at 4_2.
	/// </summary>
	protected Pattern pattern2_3 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Swaps the endings of pattern2_3. The first path turns from 2_2 up to 4_2, and the second
	/// drops from 2_3 to 1_2 and ends at 0_2.
	/// </summary>
	protected Pattern pattern2_4 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Two straight five-element runs, 0_0 to 4_0 and 4_4 to 0_4. They share no id and have no gap,
	/// and both end at 4.00.
	/// </summary>
	protected Pattern pattern2_5 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// The first path runs 4_0 to 4_4 through the middle leg. The second starts at 0_4 and takes
	/// that leg the other way, skipping 4.00, to end at 4_0, where the first path began.
	/// </summary>
	protected Pattern pattern2_6 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f)
		});
	
	/// <summary>
	/// First path 4_0 to 0_4, second path 0_4 to 0_0. The first path reaches 0_4 at 8.00, the id
	/// the second path used at 0.00.
	/// </summary>
	protected Pattern pattern2_7 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f)
		});
	
	/// <summary>
	/// The first path goes from 4_0 through 2_2 to 0_2. The second goes from 0_4 and jumps from 2_3
	/// to 3_2, ending at 4_2.
	/// </summary>
	protected Pattern pattern2_8 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eTap, 1.90f)
		});
	
	/// <summary>
	/// Same starts as pattern2_8 with the endings swapped. The first path ends at 4_2 and the
	/// second at 0_2.
	/// </summary>
	protected Pattern pattern2_9 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Two straight runs, 4_0 to 0_0 and 0_4 to 4_4. It is pattern2_5 with both paths reversed and
	/// their starts exchanged.
	/// </summary>
	protected Pattern pattern2_10 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Each level-three pattern has the same ids and times as the level-two pattern of the same
	/// number. Some of its eTap elements become eToLeft, eToRight, eToUp or eToDown. This one
	/// matches pattern2_1, including its 7.00 and 0.90.
	/// </summary>
	protected Pattern pattern3_1 = new Pattern(7.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eToLeft, 0.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eToRight, 0.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eToDown, 0.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (7.00f, "3_4", TileBehavior.TileTypes.eToUp, 0.90f),
		new TilePatternElement (8.00f, "4_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eToUp, 0.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eToLeft, 0.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eToUp, 0.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eToDown, 0.90f),
		new TilePatternElement (7.00f, "3_0", TileBehavior.TileTypes.eTap, 0.90f),
		new TilePatternElement (8.00f, "4_0", TileBehavior.TileTypes.eToLeft, 0.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_2: 0_0 to 0_4 together with 4_4 to 0_0. Both of its 0_0
	/// elements use eToDown.
	/// </summary>
	protected Pattern pattern3_2 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eToRight, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eToUp, 1.90f),
		new TilePatternElement (7.00f, "1_4", TileBehavior.TileTypes.eToRight, 1.90f),
		new TilePatternElement (8.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eToRight, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eToUp, 1.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "0_0", TileBehavior.TileTypes.eToDown, 1.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_3. The blank line separates the first path, ending 0_2, from
	/// the second, ending 4_2.
	/// </summary>
	protected Pattern pattern3_3 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f),

		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eToUp, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eToUp, 1.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_4. The first path ends at 4_2 with eToUp, and the second ends
	/// at 0_2.
	/// </summary>
	protected Pattern pattern3_4 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eToUp, 1.90f),

		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eToUp, 1.90f),
		new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_5. Its two straight runs each carry two directional elements.
	/// </summary>
	protected Pattern pattern3_5 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_0", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "3_0", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (4.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),

		new TilePatternElement (0.00f, "4_4", TileBehavior.TileTypes.eToUp, 1.90f),
		new TilePatternElement (1.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (4.00f, "0_4", TileBehavior.TileTypes.eToRight, 1.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_6: 4_0 to 4_4 alongside 0_4 to 4_0, with no second-path
	/// element at 4.00.
	/// </summary>
	protected Pattern pattern3_6 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
		new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eToUp, 1.90f),
		new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (7.00f, "3_4", TileBehavior.TileTypes.eToLeft, 1.90f),
		new TilePatternElement (8.00f, "4_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eToRight, 1.90f),
		new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eToDown, 1.90f),
		new TilePatternElement (7.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
		new TilePatternElement (8.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_7. Both paths pass through 2_4, the first at 6.00 and the
	/// second at 2.00, and both of those elements are directional here.
	/// </summary>
	protected Pattern pattern3_7 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
			new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eToLeft, 1.90f),
			new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToDown, 1.90f),
			new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (5.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (6.00f, "2_4", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (7.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (8.00f, "0_4", TileBehavior.TileTypes.eToRight, 1.90f),
			new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (5.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (6.00f, "2_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (7.00f, "1_0", TileBehavior.TileTypes.eToRight, 1.90f),
			new TilePatternElement (8.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f)
		});

	/// <summary>
	/// Same ids and times as pattern2_8. The first path ends at 0_2, and the second jumps from 2_3
	/// to 3_2 and ends at 4_2.
	/// </summary>
	protected Pattern pattern3_8 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
			new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToDown, 1.90f),
			new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eToLeft, 1.90f),
			new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eToDown, 1.90f)
			});
	/// <summary>
	/// Same ids and times as pattern2_9. The first path ends at 4_2, and the second ends at 0_2.
	/// </summary>
	protected Pattern pattern3_9 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
			new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eToDown, 1.90f),
			new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToLeft, 1.90f),
			new TilePatternElement (3.00f, "2_1", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (4.00f, "2_2", TileBehavior.TileTypes.eToDown, 1.90f),
			new TilePatternElement (5.00f, "3_2", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (6.00f, "4_2", TileBehavior.TileTypes.eToLeft, 1.90f),
			new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (3.00f, "2_3", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (5.00f, "1_2", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (6.00f, "0_2", TileBehavior.TileTypes.eTap, 1.90f)
			});
	
	/// <summary>
	/// Same ids and times as pattern2_10. The two straight runs go 4_0 to 0_0 and 0_4 to 4_4.
	/// </summary>
	protected Pattern pattern3_10 = new Pattern(10.00f,
	                                           new PatternElement[] {                                  
			new TilePatternElement (0.00f, "4_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (1.00f, "3_0", TileBehavior.TileTypes.eToDown, 1.90f),
			new TilePatternElement (2.00f, "2_0", TileBehavior.TileTypes.eToRight, 1.90f),
			new TilePatternElement (3.00f, "1_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (4.00f, "0_0", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (0.00f, "0_4", TileBehavior.TileTypes.eToUp, 1.90f),
			new TilePatternElement (1.00f, "1_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (2.00f, "2_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (3.00f, "3_4", TileBehavior.TileTypes.eTap, 1.90f),
			new TilePatternElement (4.00f, "4_4", TileBehavior.TileTypes.eToLeft, 1.90f)
			});

	/// <summary>
	/// Four elements, all at 0.00, on 1_2, 3_2, 2_1 and 2_3, the ids one digit away from 2_2 on
	/// either side, so all four start together. Each passes 2.00 and a trailing true that no other
	/// pattern here passes. The first Pattern argument is 3.00.
	/// </summary>
	protected Pattern strike = new Pattern (3.00f, new PatternElement[] {
		new TilePatternElement (0.00f, "1_2", TileBehavior.TileTypes.eTap, 2.00f, true),
		new TilePatternElement (0.00f, "3_2", TileBehavior.TileTypes.eTap, 2.00f, true),
		new TilePatternElement (0.00f, "2_1", TileBehavior.TileTypes.eTap, 2.00f, true),
		new TilePatternElement (0.00f, "2_3", TileBehavior.TileTypes.eTap, 2.00f, true)
	});

	public override LevelEvent GetNextEvent()
	{ 	
		// The previous call returned a strike, so this runs exactly once per strike.
		if(bIsAttackRound)
		{
			// The enemy kept its life through the strike. Random.Range with int arguments excludes
			// the upper bound, so it yields 0 or 1, and UpdateSequence receives 2 or 3.
			if(!m_bEnnemyLostLifeInRound)
			{
				UpdateSequence(2 + Random.Range(0, 2));
				bIsAttackRound = false;
			}
			else
			{
				// The enemy lost a life during the strike round. InitSequence gets 15, the same
				// value the opening dialog passes at step 0.
				InitSequence (15);
				bIsAttackRound = false;
			}		
		}
					


		// Evaluated on every call while m_bEnnemyLostLifeInRound is true, not only right after a
		// strike. Whether a mid-fight line plays once therefore depends on when that flag is
		// cleared. Only exact lives 5, 3 and 0 redirect the script; a loss that leaves 6, 4, 2 or
		// 1 leaves nDialogSequence as it is.
		if(m_bEnnemyLostLifeInRound)
		{
			if(ennemyCurrentLife == 5)
			{
				// Sends the script to step 10. That step plays one line and moves to 11, which has
				// no branch, so the call after the line returns to patterns.
				nDialogSequence = 10;				
			}

			if(ennemyCurrentLife == 3)
			{
				// Sends the script to step 20, which behaves like step 10: one line, then 21, then
				// patterns.
				nDialogSequence = 20;				
			}

			if(ennemyCurrentLife == 0)
			{
				// Starts the closing run 30, 31, 32, which hides the enemy and ends the level.
				nDialogSequence = 30;				
			}
		}

		if(nDialogSequence == 0)
		{
			// Only the very first step prepares the sequence, before any pattern can be requested.
			InitSequence(15);

			// Every dialog branch increments before returning, so each call shows the next line.
			// Step 0 becomes 1, and so on up to 7.
			nDialogSequence ++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W5_L1_1_1, "Left");
		}

		if(nDialogSequence == 1)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L1_1_2, "Left");
		}

		if(nDialogSequence == 2)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W5_L1_1_3, "Left");
		}

		if(nDialogSequence == 3)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L1_1_4, "Left");
		}

		if(nDialogSequence == 4)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W5_L1_1_5, "Left");
		}

		if(nDialogSequence == 5)
		{
			// The enemy becomes visible on the sixth opening line, one call before its own line.
			isEnnemyVisible = true;
			nDialogSequence ++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W5_L1_1_6, "Left");
		}

		// The only line with the enemy portrait and the "Right" side. Afterwards the value is 7,
		// so the next call falls through to pattern selection.
		if(nDialogSequence == 6)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W5_L1_1_7, "Right");
		}
		
		// After this single line the value is 11. No branch matches 11, so play resumes on the
		// next call unless the lost-life check rewrites the value first.
		if(nDialogSequence == 10)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W5_L1_2, "Left");
		}
		
		// Same shape as step 10. The value becomes 21 and play resumes.
		if(nDialogSequence == 20)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L1_3, "Left");
		}

		if(nDialogSequence == 30)
		{
			// Hides the enemy as the closing run begins.
			isEnnemyVisible = false;
			nDialogSequence ++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W5_L1_4_1, "Left");
		}
		
		if(nDialogSequence == 31)
		{
			nDialogSequence ++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L1_4_2, "Left");
		}

		// Last step. It registers the action that ingameGUI runs at the end and returns null
		// instead of an event. nDialogSequence stays at 32, so any later call re-enters this
		// branch, registers the delegate again and returns null again.
		if(nDialogSequence == 32)
		{
			ingameGUI.SetFinalAction( delegate(){
				
		                // Inside the delegate, the next scene name is written under the NextLevel
		                // key and PlayerPrefs is saved to disk before Application.LoadLevel
		                // switches to that scene. This keeps the key stored across the scene
		                // change.
		                PlayerPrefs.SetString("NextLevel", "World5_Stage2");
		                PlayerPrefs.Save();
		                Application.LoadLevel("World5_Stage2");
		            }
		       );

			return null;
		}

		// Life above 6 is capped so the speed never drops below 1.5. The speed grows by 0.03 for
		// each life point under 6: life 6 gives 1.5, life 3 gives 1.59 and life 0 gives 1.68.
		int nEnnemyLife = ennemyCurrentLife;

		if(nEnnemyLife > 6)
			nEnnemyLife = 6;

		// The same factor goes to every LevelPatternEvent returned below, whether strike or
		// regular pattern. It is recomputed on each call from the current life.
		float fSpeedFactor = 1.5f + (6 - nEnnemyLife) * 0.03f;
		
		// This method only decrements the counter, once per regular pattern. For example, with the
		// counter at 2, two calls return random patterns and leave it at 0, and the third call
		// returns the strike.
		if(nCountBeforeStrike == 0)
		{
			// Set before returning, so the next call runs the post-strike bookkeeping at its top.
			bIsAttackRound = true;

			// All three branches deal the same strike pattern at the same speed. Only lives 1 to
			// 7 return a strike here; any other life value reaches the final return null with the
			// flag already set.
			if(ennemyCurrentLife == 7 || ennemyCurrentLife == 6)
			{
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);	
			}
			else
			if(ennemyCurrentLife == 5 || ennemyCurrentLife == 4)
			{
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			}
			else
			if(ennemyCurrentLife == 3 || ennemyCurrentLife == 2 || ennemyCurrentLife == 1)
			{
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			}
		}
		else
		{
			// Each branch below assigns the array, so GetRandomItem always receives a non-null
			// pool.
			Pattern[] arrPatterns = null;

			// Lives 7 and 6: only the twenty single-path eTap patterns.
			if(ennemyCurrentLife == 7 || ennemyCurrentLife == 6)
			{
				arrPatterns = new Pattern[] {
					pattern1_1,
					pattern1_2,
					pattern1_3,
					pattern1_4,
					pattern1_5,
					pattern1_6,
					pattern1_7,
					pattern1_8,
					pattern1_9,
					pattern1_10,
					pattern1_11,
					pattern1_12,
					pattern1_13,
					pattern1_14,
					pattern1_15,
					pattern1_16,
					pattern1_17,
					pattern1_18,
					pattern1_19,
					pattern1_20
				};
			}
			else
			if(ennemyCurrentLife == 5 || ennemyCurrentLife == 4)
			{
				// Lives 5 and 4: the same twenty plus the ten two-path eTap patterns, thirty
				// entries in all.
				arrPatterns = new Pattern[] {
					pattern1_1,
					pattern1_2,
					pattern1_3,
					pattern1_4,
					pattern1_5,
					pattern1_6,
					pattern1_7,
					pattern1_8,
					pattern1_9,
					pattern1_10,
					pattern1_11,
					pattern1_12,
					pattern1_13,
					pattern1_14,
					pattern1_15,
					pattern1_16,
					pattern1_17,
					pattern1_18,
					pattern1_19,
					pattern1_20,
					pattern2_1,
					pattern2_2,
					pattern2_3,
					pattern2_4,
					pattern2_5,
					pattern2_6,
					pattern2_7,
					pattern2_8,
					pattern2_9,
					pattern2_10
				};
			}
			else
			{
				// Any other life, including 3 to 1 and values above 7: the ten two-path eTap
				// patterns and their ten directional counterparts, with no single-path pattern.
				arrPatterns = new Pattern[] {
					pattern2_1,
					pattern2_2,
					pattern2_3,
					pattern2_4,
					pattern2_5,
					pattern2_6,
					pattern2_7,
					pattern2_8,
					pattern2_9,
					pattern2_10,
					pattern3_1,
					pattern3_2,
					pattern3_3,
					pattern3_4,
					pattern3_5,
					pattern3_6,
					pattern3_7,
					pattern3_8,
					pattern3_9,
					pattern3_10
				};
			}

					
			// Decremented only when a regular pattern is returned, so the countdown to the next
			// strike counts patterns, not dialog lines. The pool is rebuilt on every call, so the
			// tier always follows the life at that moment.
			nCountBeforeStrike --;
			return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
		}

		return null;
	}
}
