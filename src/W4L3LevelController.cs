/*
 * Drives one boss level as a state machine. Each GetNextEvent call returns one of four things: the
 * next line of dialog, a tile pattern to play on levelBoard, the strike pattern, or null.
 * nDialogSequence picks the dialog step. Values 0 to 7 run the opening exchange, and 10, 20 and 30
 * are entered when the enemy's life drops to 4, 2 or 0. Any step with no branch falls through to
 * gameplay, where nCountBeforeStrike counts ordinary patterns down until the strike is returned
 * and bIsAttackRound makes the following call reset the sequence. The enemy's remaining life
 * selects both the pattern pool and a speed factor.
 */
using System;
using UnityEngine;

/// <summary>
/// Reads and writes base-class state it does not declare: ennemyCurrentLife,
/// m_bEnnemyLostLifeInRound, nCountBeforeStrike, levelBoard, ingameGUI and isEnnemyVisible.
/// </summary>
public class W4L3LevelController : LevelController
{
	/// <summary>
	/// Portraits passed to LevelDialogEvent. The first three always appear with "Left", and
	/// ennemyTexture always appears with "Right".
	/// </summary>
	public Texture johanTexture;
	public Texture enolaTexture;
	public Texture aldenTexture;
	public Texture ennemyTexture;
	
	/// <summary>
	/// Dialog step cursor, starting at 0 so the first call plays the opening. Each dialog branch
	/// advances it by one. Steps 8, 11 and 21 have no branch, so reaching them hands control to
	/// gameplay until a life threshold moves the cursor to 10, 20 or 30. Step 32 is never advanced
	/// past.
	/// </summary>
	protected int nDialogSequence;
	
	/// <summary>
	/// Set when the strike pattern is handed out, so the next call knows a strike just finished and
	/// checks m_bEnnemyLostLifeInRound before doing anything else.
	/// </summary>
	protected bool bIsAttackRound;
	
	/// <summary>
	/// Each pattern takes a 4.0 first value, an element list and a trailing 0 or 1. In pattern1_1
	/// to pattern1_8, the keys whose numbers are both 0 or 4 come in pairs, one pair at 0.0 and the
	/// other at 1.0. Each odd-numbered pattern and the even one after it share identical elements
	/// and differ only in the trailing value: pattern1_1 ends with 0, pattern1_2 with 1.
	/// </summary>
	protected Pattern pattern1_1 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
		}, 0);

	/// <summary>
	/// Same elements as pattern1_1; only the trailing pattern value changes to 1.
	/// </summary>
	protected Pattern pattern1_2 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
		}, 1);

	/// <summary>
	/// Same keys and first values as pattern1_1, but the element values run 0,1,1,0 instead of
	/// 0,0,1,1, so each pair mixes both values.
	/// </summary>
	protected Pattern pattern1_3 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 0);

	protected Pattern pattern1_4 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 1);

	/// <summary>
	/// pattern1_5 to pattern1_8 mirror pattern1_1 to pattern1_4. They lead with 4_0 and 0_4 at 0.0
	/// and follow with 0_0 and 4_4 at 1.0.
	/// </summary>
	protected Pattern pattern1_5 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
		}, 0);

	protected Pattern pattern1_6 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
		}, 1);

	protected Pattern pattern1_7 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 0);

	protected Pattern pattern1_8 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 1);

	/// <summary>
	/// pattern1_9 to pattern1_12 use five keys, 0_2 to 4_2, one every 0.5 from 0.0 to 2.0, with a
	/// fourth argument of 1.0 instead of 1.5. Element values run 0,1,1,0,0 here and in pattern1_11,
	/// and 1,0,1,1,0 in pattern1_10 and pattern1_12.
	/// </summary>
	protected Pattern pattern1_9 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
		}, 0);

	/// <summary>
	/// Trailing value 0 like pattern1_9; the two differ only in their element values.
	/// </summary>
	protected Pattern pattern1_10 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
		}, 0);

	protected Pattern pattern1_11 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
		}, 1);

	protected Pattern pattern1_12 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
		}, 1);

	/// <summary>
	/// pattern2_1 to pattern2_4 keep the pairs of pattern1_1 to pattern1_4 and add four keys, 2_1,
	/// 1_2, 3_2 and 2_3, at 0.5, 1.0, 1.5 and 2.0, giving eight elements. The added elements are
	/// listed after the first four even though their first values interleave with them, so the list
	/// is not sorted by first value.
	/// </summary>
	protected Pattern pattern2_1 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 0);

	protected Pattern pattern2_2 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 1);

	/// <summary>
	/// Values alternate more here: the first four elements run 0,1,1,0 and the added keys run
	/// 1,0,1,0.
	/// </summary>
	protected Pattern pattern2_3 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 0);

	protected Pattern pattern2_4 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 1);

	/// <summary>
	/// pattern2_5 to pattern2_8 lead with 4_0 and 0_4. They place 3_2 at 1.0 and 1_2 at 1.5, the
	/// reverse of pattern2_1 to pattern2_4.
	/// </summary>
	protected Pattern pattern2_5 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 0);

	protected Pattern pattern2_6 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 1);

	protected Pattern pattern2_7 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 0);

	protected Pattern pattern2_8 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
			new TilePatternElement (1.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, 1),
			new TilePatternElement (2.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false, 0),
		}, 1);

	/// <summary>
	/// pattern2_9 to pattern2_12 take the five-key line of pattern1_9 to pattern1_12, with the same
	/// values, and add the four keys 0_0, 0_4, 4_0 and 4_4 at 1.0. Those added keys use a fourth
	/// argument of 2.0, for nine elements in total.
	/// </summary>
	protected Pattern pattern2_9 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 2.0f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 2.0f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 2.0f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 2.0f, false, 0),

			
		}, 0);

	protected Pattern pattern2_10 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 2.0f, false, 0),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 2.0f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 2.0f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 2.0f, false, 1),

			
		}, 0);

	protected Pattern pattern2_11 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 2.0f, false, 1),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 2.0f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 2.0f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 2.0f, false, 0),

			
		}, 1);

	protected Pattern pattern2_12 = new Pattern (4.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			new TilePatternElement (1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.0f, false, 1),
			new TilePatternElement (2.0f, "4_2", TileBehavior.TileTypes.eTap, 1.0f, false, 0),
			
			new TilePatternElement (1.0f, "0_0", TileBehavior.TileTypes.eTap, 2.0f, false, 0),
			new TilePatternElement (1.0f, "0_4", TileBehavior.TileTypes.eTap, 2.0f, false, 0),
			new TilePatternElement (1.0f, "4_0", TileBehavior.TileTypes.eTap, 2.0f, false, 1),
			new TilePatternElement (1.0f, "4_4", TileBehavior.TileTypes.eTap, 2.0f, false, 1),

			
		}, 1);
	
	/// <summary>
	/// Strike pattern, with a first value of 3.0 instead of 4.0. Its four keys, each one step from
	/// 2_2, all start at 0.0. Every element and the pattern itself carry -1 instead of 0 or 1, and
	/// only the 2_3 element passes true for its boolean.
	/// </summary>
	protected Pattern strike = new Pattern(3.0f, 
		new PatternElement[] {
			new TilePatternElement (0.0f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false, -1),
			new TilePatternElement (0.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false, -1),
			new TilePatternElement (0.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, true, -1),
			new TilePatternElement (0.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false, -1),
		}, 
		-1);

	/// <summary>
	/// Does nothing beyond the base constructor; all per-level data comes from the field
	/// initializers above.
	/// </summary>
	public W4L3LevelController () : base() {
	}
	
	/// <summary>
	/// Order matters. Strike bookkeeping runs first, then the life thresholds can redirect the
	/// dialog, then the dialog branches run, and gameplay runs only if no dialog branch matched.
	/// Returns null from dialog step 32 onward, and when a strike is due but life is outside 1 to
	/// 6.
	/// </summary>
	public override LevelEvent GetNextEvent()
	{
		// Runs on the call right after a strike was returned.
		if (bIsAttackRound)
		{
			if (!m_bEnnemyLostLifeInRound)
			{
				// Random.Range with int arguments excludes its upper bound, so this passes 2 or 3,
				// never 4.
				UpdateSequence(2+UnityEngine.Random.Range(0, 2));
			
				// Cleared in both branches, so the hit check happens once per strike.
				bIsAttackRound=false;
			}
			else
			{
				// The enemy lost life during the strike round, so the sequence is initialised with
				// 10 instead of updated.
				InitSequence(10);
				bIsAttackRound=false;
			}
		}
		
		// Life 4, 2 and 0 jump the dialog to 10, 20 and 30; other values, such as 5 or 3, leave
		// nDialogSequence alone. This runs after the strike reset, so the same call can both reset
		// the sequence and start a dialog.
		if (m_bEnnemyLostLifeInRound)
		{
			if (ennemyCurrentLife == 4)
			{
				nDialogSequence = 10;
			}
			if (ennemyCurrentLife == 2)
			{
				nDialogSequence = 20;
			}
			if (ennemyCurrentLife == 0)
			{
				nDialogSequence = 30;
			}
		}
		
		// Opening step: initialises the sequence with 15 and starts the first board animation
		// before showing the first line.
		if (nDialogSequence == 0)
		{
			InitSequence(15);
			levelBoard.PlayAnimation("Anim_Board_W4L3_1", UnityEngine.AnimationPlayMode.Mix);
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L3_1_1, "Left");
		}
		if (nDialogSequence == 1)
		{
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L3_1_2, "Left");
		}
		if (nDialogSequence == 2)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L3_1_3, "Left");
		}
		if (nDialogSequence == 3)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L3_1_4, "Left");
		}
		if (nDialogSequence == 4)
		{
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L3_1_5, "Left");
		}
		if (nDialogSequence == 5)
		{
			// The enemy becomes visible as it speaks its first line.
			isEnnemyVisible = true;
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W4_L3_1_6, "Right");
		}
		if (nDialogSequence == 6)
		{
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L3_1_7, "Left");
		}
		// Last opening line. Step 8 has no branch, so the next call falls through to the patterns.
		if (nDialogSequence == 7)
		{
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W4_L3_1_8, "Right");
		}
		// Mid-fight line after the enemy drops to 4. Advancing to 11, which has no branch, returns
		// later calls to gameplay.
		if (nDialogSequence == 10)
		{
			levelBoard.PlayAnimation("Anim_Board_W4L3_2", UnityEngine.AnimationPlayMode.Mix);
			nDialogSequence++;
			return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L3_2, "Left");
		}
		// Line after the enemy drops to 2, with its own board animation; step 21 likewise falls
		// through to gameplay.
		if (nDialogSequence == 20)
		{
			levelBoard.PlayAnimation("Anim_Board_W4L3_3", UnityEngine.AnimationPlayMode.Mix);
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L3_3, "Left");
		}
		// The enemy reached 0, so it is hidden and the two-line closing exchange begins.
		if (nDialogSequence == 30)
		{
			isEnnemyVisible = false;
			nDialogSequence++;
			return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L3_4_1, "Left");
		}
		if (nDialogSequence == 31)
		{
			nDialogSequence++;
			return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L3_4_2, "Left");
		}
		// Final step: registers a callback with ingameGUI that saves "World4_Stage4" under
		// "NextLevel" in PlayerPrefs and then loads that scene. The step is not advanced, so every
		// later call registers the callback again and returns null.
		if (nDialogSequence == 32)
		{
			ingameGUI.SetFinalAction(()=> 
			{
				PlayerPrefs.SetString("NextLevel","World4_Stage4");
				PlayerPrefs.Save();
				Application.LoadLevel("World4_Stage4");
			});	
		
			return null;
		}
		
		
		
		// Speed factor by remaining life: 6 gives 1.0, 5 gives 1.1, 4 gives 1.05, 3 gives 1.15, 2
		// gives 1.1 and 1 gives 1.2. It rises within each pair of lives and drops slightly when a
		// new pair starts, for example from 1.1 at 5 to 1.05 at 4. Any other life keeps the
		// default 1.0.
		float fSpeedFactor = 1.0f;
		
		if (ennemyCurrentLife == 6) {
			fSpeedFactor = 1.0f;
		} else if (ennemyCurrentLife == 5) {
			fSpeedFactor = 1.1f;
		} else if (ennemyCurrentLife == 4) {
			fSpeedFactor = 1.05f;
		} else if (ennemyCurrentLife == 3) {
			fSpeedFactor = 1.15f;
		} else if (ennemyCurrentLife == 2) {
			fSpeedFactor = 1.1f;
		} else if (ennemyCurrentLife == 1) {
			fSpeedFactor = 1.2f;
		}
		
		// When the countdown reaches zero, bIsAttackRound is set before the life checks. A life
		// outside 1 to 6 therefore still marks an attack round, even though it falls through to
		// the final null.
		if (nCountBeforeStrike == 0) {
			bIsAttackRound = true;
			// All three life ranges return the same strike pattern with the current speed factor.
			if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5) {
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			} else if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3) {
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			} else if (ennemyCurrentLife == 2 || ennemyCurrentLife == 1) {
				return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
			}
		} else {
			// Pool by life: 6 or 5 use the twelve pattern1 patterns, and 4 or 3 use all
			// twenty-four. Every other life, including 2 and 1, uses the twelve pattern2 patterns.
			Pattern[] arrPatterns = null;
			if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5) {
				arrPatterns = new Pattern[] 
				{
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
					pattern1_12
				};
			} else if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3) {
				// Twenty-four entries, so at life 4 or 3 the pattern1 and pattern2 patterns each
				// have an equal chance.
				arrPatterns = new Pattern[] 
				{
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
					pattern2_11,
					pattern2_12
				};
			} else {
				arrPatterns = new Pattern[] 
				{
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
					pattern2_11,
					pattern2_12
				};
			}
			// The countdown moves only when an ordinary pattern is handed out. This class only
			// decrements nCountBeforeStrike and never assigns it.
			nCountBeforeStrike--;
			// GetRandomItem picks one pattern from the pool built above; the array is rebuilt on
			// every call.
			return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
		}
		// Reached only when a strike is due and life is outside 1 to 6.
		return null;
	}
}
