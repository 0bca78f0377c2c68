/*
 * Runs a scripted bout against an opponent with lives. Each call to GetNextEvent returns a
 * dialogue line, a tile pattern to play on levelBoard, or null. Story progress lives in
 * nDialogSequence, which walks an opening chain from 0 to 4, a single mid-fight line at 10 and a
 * closing chain from 20 to 22. Between dialogues, each call either plays a random pattern from a
 * pool chosen by ennemyCurrentLife and lowers nCountBeforeStrike, or, once that counter is 0,
 * plays a strike pattern and raises bIsAttackRound. The next call reacts to the strike by calling
 * InitSequence(12) if the opponent lost a life in that round, or UpdateSequence with 3 to 5 if it
 * did not.
 */
using UnityEngine;
using System;

/// <summary>
/// Reads and writes members inherited from LevelController: ennemyCurrentLife,
/// m_bEnnemyLostLifeInRound, nCountBeforeStrike, isEnnemyVisible, levelBoard and ingameGUI, plus
/// the calls InitSequence, UpdateSequence and GetRandomItem. All pattern fields are built once per
/// instance at field initialisation, and GetNextEvent only picks among them.
/// </summary>
public class W2L5LevelController : LevelController {

	/// <summary>
	/// Portrait handed to LevelDialogEvent for the opening, closing and mid-fight lines. This one
	/// and enolaTexture are always shown with "Left", and ennemyTexture with "Right".
	/// </summary>
	public Texture johanTexture;
	public Texture enolaTexture;
	public Texture ennemyTexture;

	/// <summary>
	/// Dialogue cursor. The values in use are 0 to 5, 10 to 11 and 20 to 22. Values 5 and 11 match
	/// no dialogue branch, so a call holding either one falls through to gameplay. It only jumps to
	/// 10 or 20 from the life check at the top of GetNextEvent.
	/// </summary>
	protected int nDialogSequence = 0;
	/// <summary>
	/// Set true only when a strike pattern is returned. It is read and cleared at the start of the
	/// very next call, which therefore runs the post-strike step exactly once per strike.
	/// </summary>
	protected bool bIsAttackRound = false;

    /// <summary>
    /// Every ordinary pattern shares one shape: Pattern(3f, four TilePatternElements, group). Each
    /// element starts at offset 0f with 1.5f and false, and each tile is tagged ECLIPSE or LUMINA.
    /// pattern1_1 to pattern1_6 use the keys "0_0", "4_0", "0_4" and "4_4". Each of the six gives a
    /// different split into two ECLIPSE and two LUMINA tiles, which covers every way to choose two
    /// of four (4·3/2 = 6). For example, pattern1_1 tags "0_0" and "4_4" ECLIPSE, while pattern1_3
    /// tags "0_4" and "4_4".
    /// </summary>
    protected Pattern pattern1_1 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    /// <summary>
    /// pattern1_2 is the colour inverse of pattern1_1: every tile that was ECLIPSE there is LUMINA
    /// here, and the reverse. The same pairing holds for 1_3 and 1_4 and for 1_5 and 1_6.
    /// </summary>
    protected Pattern pattern1_2 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_3 = new Pattern(3f, new PatternElement[]{
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_4 = new Pattern(3f, new PatternElement[]{
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_5 = new Pattern(3f, new PatternElement[]{  
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_6 = new Pattern(3f, new PatternElement[]{        
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    /// <summary>
    /// pattern1_7 to pattern1_12 repeat the six two-and-two colour splits over a second set of
    /// keys: "2_0", "0_2", "2_4" and "4_2". No two of these six patterns share the same split.
    /// </summary>
    protected Pattern pattern1_7 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_8 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_9 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_10 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_11 = new Pattern(3f, new PatternElement[]{  
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_12 = new Pattern(3f, new PatternElement[]{        
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    /// <summary>
    /// pattern1_13 to pattern1_18 repeat the six splits over a third set of keys: "1_1", "3_1",
    /// "1_3" and "3_3". Counting the three key sets, the phase-1 pool holds 3 × 6 = 18 patterns.
    /// </summary>
    protected Pattern pattern1_13 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_14 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_15 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_16 = new Pattern(3f, new PatternElement[]{ 
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_17 = new Pattern(3f, new PatternElement[]{    
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.ECLIPSE);
    protected Pattern pattern1_18 = new Pattern(3f, new PatternElement[]{  
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.ECLIPSE);

    //PHASE 1 FRN -> ECL
    protected Pattern strike_1 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 2.5f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 2.5f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 2.5f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 2.5f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap, 2f, true, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "0_2", TileBehavior.TileTypes.eTap, 2f, true, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "4_2", TileBehavior.TileTypes.eTap, 2f, true, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap, 2f, true, (int)GridController.Grid.NEUTRAL)
        }, (int)GridController.Grid.NEUTRAL);
    //PHASE 2 ECL -> LUM
    protected Pattern pattern2_1 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    /// <summary>
    /// pattern2_1 to pattern2_18 copy pattern1_1 to pattern1_18 one for one, with the same keys,
    /// tile colours, offsets and durations. Only the last Pattern argument changes, from ECLIPSE to
    /// LUMINA. A change to one tile in pattern1_n therefore needs the same change in pattern2_n to
    /// keep the two sets matched.
    /// </summary>
    protected Pattern pattern2_2 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_3 = new Pattern(3f, new PatternElement[]{  
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_4 = new Pattern(3f, new PatternElement[]{
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_5 = new Pattern(3f, new PatternElement[]{
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_6 = new Pattern(3f, new PatternElement[]{        
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_7 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_8 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_9 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_10 = new Pattern(3f, new PatternElement[]{    
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_11 = new Pattern(3f, new PatternElement[]{
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_12 = new Pattern(3f, new PatternElement[]{ 
        new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_13 = new Pattern(3f, new PatternElement[]{   
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_14 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_15 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_16 = new Pattern(3f, new PatternElement[]{ 
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_17 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE)
        }, (int)GridController.Grid.LUMINA);
    protected Pattern pattern2_18 = new Pattern(3f, new PatternElement[]{     
        new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA),
        new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.ECLIPSE),
        new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false, (int)GridController.Grid.LUMINA)
        }, (int)GridController.Grid.LUMINA);
    //PHASE 3 LUM -> FRN
    protected Pattern strike_2 = new Pattern(4f, new PatternElement[]{     
        new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "0_2", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "4_2", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap, 3f, false, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 3f, true, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 3f, true, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 3f, true, (int)GridController.Grid.NEUTRAL),
        new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 3f, true, (int)GridController.Grid.NEUTRAL)
        }, (int)GridController.Grid.NEUTRAL);



    /// <summary>
    /// The order of the four stages matters. The post-strike step runs first, then the jump on life
    /// loss, then the dialogue branches, then gameplay. In one call the opponent can lose a life to
    /// a strike, get its counter set by InitSequence(12) and have a dialogue line returned in place
    /// of a pattern.
    /// </summary>
    public override LevelEvent GetNextEvent()
	{
		// Both branches clear the flag, so this block runs only on the single call after a strike
		// and never on an ordinary pattern round.
		if (bIsAttackRound) {
			if (!m_bEnnemyLostLifeInRound){
				// The int overload of UnityEngine.Random.Range excludes its upper bound. Range(0,
				// 3) yields 0, 1 or 2, so UpdateSequence receives 3, 4 or 5.
				UpdateSequence(3 + UnityEngine.Random.Range(0, 3));
				bIsAttackRound = false;
			}
			else{
				// A successful strike is followed by the fixed value 12 instead of the random 3 to
				// 5. The opening dialogue uses the same call.
				InitSequence(12);
				bIsAttackRound = false;
			}
		}

		// Only lives 2 and 0 start dialogue. At life 1, or at any other value, nDialogSequence
		// keeps its current value and play continues. A jump to 10 or 20 overrides wherever the
		// cursor was, including the idle values 5 and 11.
		if (m_bEnnemyLostLifeInRound) {
			if (ennemyCurrentLife == 2){
				nDialogSequence = 10;
			}
			if (ennemyCurrentLife == 0){
				nDialogSequence = 20;
			}
		}

		// First call of the level. InitSequence(12) runs, the opponent becomes visible, and the
		// first opening line is returned without reaching the pattern code.
		if (nDialogSequence == 0) { 
			InitSequence(12);
			isEnnemyVisible = true;
			nDialogSequence++;
			return new LevelDialogEvent (johanTexture,
				CaptionsProvider.Current.Dialog_W2_L5_1_1, "Left");
		}

		// Steps 1 to 4 each return one line and advance the cursor by one. Starting from 0, the
		// fifth call leaves it at 5. The sixth call matches no branch and reaches the pattern
		// code.
		if (nDialogSequence == 1) { 
			nDialogSequence++;
			return new LevelDialogEvent (enolaTexture,
				CaptionsProvider.Current.Dialog_W2_L5_1_2, "Left");
		}
		if (nDialogSequence == 2) { 
			nDialogSequence++;
			return new LevelDialogEvent (johanTexture,
				CaptionsProvider.Current.Dialog_W2_L5_1_3, "Left");
		}
		if (nDialogSequence == 3) { 
			nDialogSequence++;
			return new LevelDialogEvent (enolaTexture,
				CaptionsProvider.Current.Dialog_W2_L5_1_4, "Left");
		}
		// Only the opponent's line uses ennemyTexture and the "Right" side. Every other line in
		// this method is shown on the "Left".
		if (nDialogSequence == 4) { 
			nDialogSequence++;
			return new LevelDialogEvent (ennemyTexture,
				CaptionsProvider.Current.Dialog_W2_L5_1_5, "Right");
		}



		// A single line. Afterwards the cursor sits at 11, which no branch handles, so the next
		// call goes straight back to patterns.
		if (nDialogSequence == 10) { 
			nDialogSequence++;
			return new LevelDialogEvent (enolaTexture,
				CaptionsProvider.Current.Dialog_W2_L5_2, "Left");
		}

		// Entered when the life check found 0. The opponent is hidden before the two closing lines
		// are shown.
		if (nDialogSequence == 20) { 
			isEnnemyVisible = false;
			nDialogSequence++;
			return new LevelDialogEvent (johanTexture,
				CaptionsProvider.Current.Dialog_W2_L5_3_1, "Left");
		}
		if (nDialogSequence == 21) { 
			nDialogSequence++;
			return new LevelDialogEvent (enolaTexture,
				CaptionsProvider.Current.Dialog_W2_L5_3_2, "Left");
		}
		// Step 22 is never advanced. Every call from here on registers the final action again and
		// returns null.
		if (nDialogSequence == 22) { 
			ingameGUI.SetFinalAction(() =>
			                         {
				// The next level name is written to PlayerPrefs and saved before the load starts.
				// The stored name and the scene passed to Application.LoadLevel are the same
				// string.
				PlayerPrefs.SetString("NextLevel", "Cutscene_W3_L1");
				PlayerPrefs.Save();
				Application.LoadLevel("Cutscene_W3_L1");
			});
			// Returns null in place of an event. From this point on the level produces no more
			// patterns or dialogue.
			return null;
		}

		// Ordinary patterns play at speed 1. The last life, and the 1-life strike, play at 1.1.
		float fSpeedFactor = 1f;
		// The counter is lowered only on the pattern path below. For example, at 2 the next two
		// calls return random patterns (2 → 1 → 0), and the third call reaches this branch and
		// returns a strike.
		if (nCountBeforeStrike == 0) {
			// Set before any return, so the next call runs the post-strike step. If no life branch
			// below matches, the flag stays true while the method still returns null.
			bIsAttackRound = true;

			// Life 3 gets the shorter strike_1. Lives 2 and 1 both get strike_2, and only the speed
			// differs between them. Life 0 never reaches this point, because the closing dialogue
			// returns first.
			if (ennemyCurrentLife == 3){
				// strike_1 is a 3f pattern with eight NEUTRAL tiles. The four corner keys start at
				// 0f for 2.5f, and the four edge keys start at 1f for 2f with the flag set to
				// true.
				return new LevelPatternEvent (levelBoard, strike_1, fSpeedFactor);
			}
			if (ennemyCurrentLife == 2){
				// strike_2 is a 4f pattern with twelve NEUTRAL tiles, all lasting 3f. They come in
				// three groups of four, at offsets 0f, 1f and 1.5f. Only the 1.5f group, on "2_1",
				// "1_2", "3_2" and "2_3", has the flag set to true.
				return new LevelPatternEvent (levelBoard, strike_2, fSpeedFactor);
			}
			if (ennemyCurrentLife == 1){
				// Same strike_2 as at life 2. The only difference is the speed factor, 1.1 instead
				// of 1.
				fSpeedFactor = 1.1f;
				return new LevelPatternEvent (levelBoard, strike_2, fSpeedFactor);
			}

		} else {
			// The pool is rebuilt on every call. Its size depends only on ennemyCurrentLife: 18 at
			// life 3, and 36 at any other value.
			Pattern[] arrPatterns = null;

			// Life 3 uses only the ECLIPSE-group patterns, pattern1_1 to pattern1_18.
			if (ennemyCurrentLife == 3){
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
					pattern1_18
				};
			}

			else if (ennemyCurrentLife == 2){
				// Life 2 uses both sets, 18 + 18 = 36 patterns, so LUMINA-group patterns can
				// appear from here on.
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
					pattern2_12,
					pattern2_13,
					pattern2_14,
					pattern2_15,
					pattern2_16,
					pattern2_17,
					pattern2_18
				};
			}

			else {
				// This branch covers every life value other than 3 and 2; in practice that is 1.
				// It keeps the full 36-pattern pool but plays it faster, at 1.1.
				fSpeedFactor = 1.1f;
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
					pattern2_12,
					pattern2_13,
					pattern2_14,
					pattern2_15,
					pattern2_16,
					pattern2_17,
					pattern2_18
				};
			}

			// The decrement happens before the pattern is picked, and only on this path. A strike,
			// a dialogue line or a null return leaves nCountBeforeStrike unchanged.
			nCountBeforeStrike -= 1;

			// GetRandomItem draws one pattern from the pool built above. The pattern is passed
			// with levelBoard and the speed factor chosen by the life branch: 1 for lives 3 and 2,
			// and 1.1 for any other value.
			return new LevelPatternEvent (levelBoard, GetRandomItem (arrPatterns), fSpeedFactor);
		}
		// Reached only from the strike branch when ennemyCurrentLife is not 3, 2 or 1. The pattern
		// branch always returns before this line.
		return null;
    }
}
