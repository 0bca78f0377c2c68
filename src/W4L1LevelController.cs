/*
 * Supplies the event stream for one stage: each call to GetNextEvent advances a dialog counter or
 * a strike countdown and returns a dialog line, a tile pattern, or null. An opening run of dialog
 * plays first. Pattern events are then drawn at random until nCountBeforeStrike reaches zero and a
 * strike is played. The call after a strike reacts to whether the enemy lost life, and enemy life
 * values of 4, 2 and 0 start dialog interludes. Lower life widens the pattern pool toward harder
 * patterns and raises a speed factor, and the interlude at 0 ends by setting a final action that
 * stores and loads the next stage.
 */
using UnityEngine;
using System;

/// <summary>
/// Most of the state it reads is inherited: enemy life, the lost-life flag, the strike countdown,
/// the board, the GUI and the sequence helpers. This class adds the dialog counter nDialogSequence,
/// which starts at 0 (the first intro line), the attack-round flag bIsAttackRound, which starts
/// false, and the fixed patterns.
/// </summary>
public class W4L1LevelController : LevelController
{
    /// <summary>
    /// These images are passed to LevelDialogEvent together with each caption; as public fields
    /// Unity serializes them, so they are set in the Inspector rather than in code.
    /// </summary>
    public Texture johanTexture;
    public Texture enolaTexture;
    public Texture aldenTexture;
    /// <summary>
    /// Used only for the enemy's single line at dialog step 8, which is also the only dialog placed
    /// on the "Right" side.
    /// </summary>
    public Texture ennemyTexture;

    // Dialog sequence
    protected int nDialogSequence;

    // Play attack round
    protected bool bIsAttackRound;
    // Pattern 1
    protected Pattern pattern1_1 = new Pattern(7f, new PatternElement[] {
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eToRight),
			new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(1f, "0_0", TileBehavior.TileTypes.eToDown),  
			new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(2f, "4_1", TileBehavior.TileTypes.eToLeft),
			new TilePatternElement(2.5f, "4_4", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(3f, "3_3", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(3.5f, "3_4", TileBehavior.TileTypes.eToUp), 
			new TilePatternElement(4f, "1_1", TileBehavior.TileTypes.eToDown),  
			new TilePatternElement(4.5f, "1_4", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(5f, "4_4", TileBehavior.TileTypes.eToUp),
			new TilePatternElement(5.5f, "3_0", TileBehavior.TileTypes.eToDown)});

    /// <summary>
    /// Every pattern1 entry, like pattern1_1 above, places twelve directional tiles 0.5 apart from
    /// 0 to 5.5 under a pattern value of 7. Tile ids in this file use only 0, 1, 3 and 4 in each
    /// position, never 2.
    /// </summary>
    protected Pattern pattern1_2 = new Pattern(7f, new PatternElement[] {
            new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eToDown),
            new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(1f, "0_3", TileBehavior.TileTypes.eToUp),  
			new TilePatternElement(1.5f, "4_4", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(2f, "0_1", TileBehavior.TileTypes.eToRight),
			new TilePatternElement(2.5f, "3_1", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(3f, "3_0", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(3.5f, "0_4", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(4f, "1_3", TileBehavior.TileTypes.eToUp),  
			new TilePatternElement(4.5f, "4_3", TileBehavior.TileTypes.eToUp), 
			new TilePatternElement(5f, "4_4", TileBehavior.TileTypes.eToLeft),
			new TilePatternElement(5.5f, "0_0", TileBehavior.TileTypes.eToRight)});

    /// <summary>
    /// The same id may recur within one pattern with a different direction each time, here 0_1 at 1
    /// and 3.5 and 1_4 at 0.5 and 4.
    /// </summary>
    protected Pattern pattern1_3 = new Pattern(7f, new PatternElement[] {
            new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eToUp),
            new TilePatternElement(0.5f, "1_4", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(1f, "0_1", TileBehavior.TileTypes.eToRight),  
			new TilePatternElement(1.5f, "4_0", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(2f, "3_3", TileBehavior.TileTypes.eToUp),
			new TilePatternElement(2.5f, "4_1", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(3f, "4_4", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(3.5f, "0_1", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(4f, "1_4", TileBehavior.TileTypes.eToUp),  
			new TilePatternElement(4.5f, "0_3", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(5f, "1_1", TileBehavior.TileTypes.eToRight),
			new TilePatternElement(5.5f, "0_0", TileBehavior.TileTypes.eToRight)});

    /// <summary>
    /// pattern1_1 to pattern1_4 form the whole pool while life is 6 or 5 and stay in it at 4 and 3.
    /// </summary>
    protected Pattern pattern1_4 = new Pattern(7f, new PatternElement[] {
            new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eToLeft),
            new TilePatternElement(0.5f, "4_0", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(1f, "3_0", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(1.5f, "1_0", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(2f, "0_3", TileBehavior.TileTypes.eToUp),
			new TilePatternElement(2.5f, "4_4", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(3f, "1_4", TileBehavior.TileTypes.eToRight),  
			new TilePatternElement(3.5f, "0_1", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(4f, "4_1", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(4.5f, "1_1", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(5f, "1_3", TileBehavior.TileTypes.eToUp),
			new TilePatternElement(5.5f, "3_4", TileBehavior.TileTypes.eToUp)});

    // Pattern 2
    protected Pattern pattern2_1 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eToRight, 2.7f),
            new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "0_3", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eToRight, 2.7f)});

    /// <summary>
    /// Pattern2 entries start four tiles at once at time 0, each with an extra 2.7 argument, under
    /// a shorter pattern value of 4. pattern2_1 to pattern2_4 each keep one first digit across
    /// second digits 0, 1, 3 and 4.
    /// </summary>
    protected Pattern pattern2_2 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eToRight, 2.7f),
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "1_4", TileBehavior.TileTypes.eToRight, 2.7f)});

    /// <summary>
    /// In the first four pattern2 entries the direction follows the first digit: 0 and 1 use
    /// eToRight, 3 and 4 use eToLeft.
    /// </summary>
    protected Pattern pattern2_3 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "3_0", TileBehavior.TileTypes.eToLeft, 2.7f),
            new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "3_4", TileBehavior.TileTypes.eToLeft, 2.7f)});

    protected Pattern pattern2_4 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eToLeft, 2.7f),
            new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "4_3", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eToLeft, 2.7f)});

    /// <summary>
    /// From pattern2_5 on, the four tiles split into an outer pair with second digits 0 and 4 and
    /// an inner pair with 1 and 3, each pair sharing a first digit and a direction.
    /// </summary>
    protected Pattern pattern2_5 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eToRight, 2.7f),
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eToRight, 2.7f)});

    protected Pattern pattern2_6 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eToLeft, 2.7f),
            new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eToLeft, 2.7f)});

    /// <summary>
    /// pattern2_7 and pattern2_8 send all four tiles the same way, while 2_5, 2_6, 2_9 and 2_10
    /// move the outer and inner pairs in opposite directions.
    /// </summary>
    protected Pattern pattern2_7 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eToRight, 2.7f),
            new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eToRight, 2.7f)});

    protected Pattern pattern2_8 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eToLeft, 2.7f),
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eToLeft, 2.7f)});

    protected Pattern pattern2_9 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "0_0", TileBehavior.TileTypes.eToRight, 2.7f),
            new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eToLeft, 2.7f),
			new TilePatternElement(0f, "0_4", TileBehavior.TileTypes.eToRight, 2.7f)});

    /// <summary>
    /// The ten pattern2 entries join the pool at life 4 and 3 and remain in it for every lower life
    /// value.
    /// </summary>
    protected Pattern pattern2_10 = new Pattern(4f, new PatternElement[] {
            new TilePatternElement(0f, "4_0", TileBehavior.TileTypes.eToLeft, 2.7f),
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eToRight, 2.7f),
			new TilePatternElement(0f, "4_4", TileBehavior.TileTypes.eToLeft, 2.7f)});

    // Pattern 3
    protected Pattern pattern3_1 = new Pattern(8f, new PatternElement[] {
            new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eToRight),
            new TilePatternElement(0.5f, "3_4", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(1f, "3_3", TileBehavior.TileTypes.eTap, 1.5f),  
			new TilePatternElement(1f, "4_1", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(2.5f, "4_0", TileBehavior.TileTypes.eToDown),
			new TilePatternElement(3f, "1_3", TileBehavior.TileTypes.eToUp), 
			new TilePatternElement(3.5f, "0_4", TileBehavior.TileTypes.eToUp),  
			new TilePatternElement(4f, "3_4", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(4f, "1_0", TileBehavior.TileTypes.eTap, 1.5f),  
			new TilePatternElement(5.5f, "4_1", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(6f, "4_3", TileBehavior.TileTypes.eToLeft),
			new TilePatternElement(6.5f, "1_3", TileBehavior.TileTypes.eToRight)});

    /// <summary>
    /// Pattern3 entries mix directional tiles with pairs of eTap tiles that share a start time and
    /// carry 1.5. After each tap pair the next element starts exactly 1.5 later, here at 1.5 then 3
    /// and at 5 then 6.5. The last element starts at 6.5 under a pattern value of 8.
    /// </summary>
    protected Pattern pattern3_2 = new Pattern(8f, new PatternElement[] {
            new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eToDown),
            new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(1f, "1_1", TileBehavior.TileTypes.eToDown),  
			new TilePatternElement(1.5f, "1_4", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(1.5f, "3_0", TileBehavior.TileTypes.eTap, 1.5f),
			new TilePatternElement(3f, "4_1", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(3.5f, "1_1", TileBehavior.TileTypes.eToRight),  
			new TilePatternElement(4f, "3_4", TileBehavior.TileTypes.eToUp), 
			new TilePatternElement(4.5f, "4_3", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(5f, "0_0", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(5f, "4_0", TileBehavior.TileTypes.eTap, 1.5f),
			new TilePatternElement(6.5f, "4_4", TileBehavior.TileTypes.eToLeft)});

    /// <summary>
    /// Taps come at 2 and 4 with a single directional tile at 3.5 between them, and three tiles
    /// follow the second pair.
    /// </summary>
    protected Pattern pattern3_3 = new Pattern(8f, new PatternElement[] {
            new TilePatternElement(0f, "0_3", TileBehavior.TileTypes.eToUp),
            new TilePatternElement(0.5f, "0_4", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(1f, "4_1", TileBehavior.TileTypes.eToDown),  
			new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(2f, "1_1", TileBehavior.TileTypes.eTap, 1.5f),
			new TilePatternElement(2f, "3_3", TileBehavior.TileTypes.eTap, 1.5f),  
			new TilePatternElement(3.5f, "0_1", TileBehavior.TileTypes.eToDown), 
			new TilePatternElement(4f, "0_0", TileBehavior.TileTypes.eTap, 1.5f),  
			new TilePatternElement(4f, "4_4", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(5.5f, "3_4", TileBehavior.TileTypes.eToLeft),
			new TilePatternElement(6f, "4_0", TileBehavior.TileTypes.eToLeft),
			new TilePatternElement(6.5f, "3_0", TileBehavior.TileTypes.eToDown)});

    /// <summary>
    /// All four pattern3 entries are listed twice in the pool used once life falls below 3.
    /// </summary>
    protected Pattern pattern3_4 = new Pattern(8f, new PatternElement[] {
            new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eToDown),
            new TilePatternElement(0.5f, "4_0", TileBehavior.TileTypes.eToLeft), 
			new TilePatternElement(1f, "3_3", TileBehavior.TileTypes.eToUp),  
			new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(1.5f, "0_0", TileBehavior.TileTypes.eTap, 1.5f),
			new TilePatternElement(3f, "1_3", TileBehavior.TileTypes.eToUp), 
			new TilePatternElement(3.5f, "4_1", TileBehavior.TileTypes.eToLeft),  
			new TilePatternElement(4f, "1_4", TileBehavior.TileTypes.eToRight), 
			new TilePatternElement(4.5f, "0_0", TileBehavior.TileTypes.eToDown),  
			new TilePatternElement(5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f), 
			new TilePatternElement(5f, "3_0", TileBehavior.TileTypes.eTap, 1.5f),
			new TilePatternElement(6.5f, "3_3", TileBehavior.TileTypes.eToLeft)});

    // Strike
    protected Pattern strike = new Pattern(3f, new PatternElement[] {
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 2f, true),
            new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 2f, true),
			new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 2f, true),
			new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 2f, true)});

    /// <summary>
    /// Each call runs the same stages in order: the attack-round follow-up, then the life checks
    /// that may overwrite nDialogSequence, then any matching dialog step, which returns at once.
    /// Only when no dialog step matches is a pattern or strike chosen. Dialog values 9, 11 and 22
    /// have no branch, and that is how each dialog run hands control back to gameplay.
    /// </summary>
    public override LevelEvent GetNextEvent()
    {
        // This flag is set only when a strike is returned, so this block runs on the first call
        // after a strike. It clears the flag on both branches, so it runs once per strike.
        if (bIsAttackRound)
        {
            if (!m_bEnnemyLostLifeInRound)
            {
                // Random.Range with int arguments excludes its upper bound, so this passes either
                // 2 or 3 to UpdateSequence.
                UpdateSequence(2 + UnityEngine.Random.Range(0, 2));
                bIsAttackRound = false;
            }
            else
            {
                // After a strike that cost the enemy life, the sequence is started again with 10,
                // the same value the intro passes at step 0.
                InitSequence(10);
                bIsAttackRound = false;
            }
        }

        // Life transitions
        if (m_bEnnemyLostLifeInRound)
        {
            // Only even life values start dialog here; a loss that lands on 5, 3 or 1 goes
            // straight on to the next pattern. These checks run on every call where the flag is
            // set, so they overwrite any dialog step already in progress.
            if (ennemyCurrentLife == 4)
                nDialogSequence = 10;

            if (ennemyCurrentLife == 2)
                nDialogSequence = 20;

            // Life 0 leads to the closing run, steps 30 to 33.
            if (ennemyCurrentLife == 0)
                nDialogSequence = 30;
        }

        // Do dialog sequence
        if (nDialogSequence == 0)
        {
            // The intro calls InitSequence(10) before its first line. Steps 0 through 8 then
            // return nine lines in a row before step 9 falls through to gameplay.
            InitSequence(10);
            nDialogSequence = 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L1_1_1, "Left");
        }

        if (nDialogSequence == 1)
        {
            nDialogSequence = 2;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L1_1_2, "Left");
        }

        if (nDialogSequence == 2)
        {
            nDialogSequence = 3;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L1_1_3, "Left");
        }

        if (nDialogSequence == 3)
        {
            nDialogSequence = 4;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L1_1_4, "Left");
        }

        if (nDialogSequence == 4)
        {
            nDialogSequence = 5;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L1_1_5, "Left");
        }

        if (nDialogSequence == 5)
        {
            nDialogSequence = 6;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L1_1_6, "Left");
        }

        if (nDialogSequence == 6)
        {
            nDialogSequence = 7;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L1_1_7, "Left");
        }

        if (nDialogSequence == 7)
        {
            // The enemy becomes visible one line before it speaks at step 8 and stays visible
            // until step 30 hides it.
            isEnnemyVisible = true;
            nDialogSequence = 8;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L1_1_8, "Left");
        }

        if (nDialogSequence == 8)
        {
            nDialogSequence = 9;
            // Step 9 has no branch, so the next call skips every dialog check and reaches the
            // pattern code.
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W4_L1_1_9, "Right");
        }

        if (nDialogSequence == 10)
        {
            // Step 11 has no branch either, so the life-4 interlude is a single line.
            nDialogSequence = 11;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L1_2, "Left");
        }

        if (nDialogSequence == 20)
        {
            // A two-line interlude at life 2; step 22 falls through to gameplay.
            nDialogSequence = 21;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L1_3_1, "Left");
        }

        if (nDialogSequence == 21)
        {
            nDialogSequence = 22;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L1_3_2, "Left");
        }

        if (nDialogSequence == 30)
        {
            // Hiding the enemy opens the closing run before its three lines.
            isEnnemyVisible = false;
            nDialogSequence = 31;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W4_L1_4_1, "Left");
        }

        if (nDialogSequence == 31)
        {
            nDialogSequence = 32;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W4_L1_4_2, "Left");
        }

        if (nDialogSequence == 32)
        {
            nDialogSequence = 33;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W4_L1_4_3, "Left");
        }

        if (nDialogSequence == 33)
        {
            // Step 33 is never advanced, so every later call sets the same final action again and
            // returns null. The action stores World4_Stage2 under NextLevel and saves PlayerPrefs
            // so the value is written out before the scene load.
            ingameGUI.SetFinalAction(() =>
            {
                PlayerPrefs.SetString("NextLevel", "World4_Stage2");
                PlayerPrefs.Save();
                Application.LoadLevel("World4_Stage2");
            });

            return null;
        }

        // Play sequence
        // Increment speed by 3% on each attack
        float fSpeedFactor = 1f + (6 - ennemyCurrentLife) * 0.03f;
        // fSpeedFactor gives 1.0 at life 6, 1.06 at 4 and 1.15 at 1. When the countdown is zero a
        // strike is returned and bIsAttackRound is set, so the next call checks whether life was
        // lost.
        if (nCountBeforeStrike == 0)
        {
            // Strike
            bIsAttackRound = true;
            // All three life bands return the same strike pattern and differ only in the speed
            // factor. A life value outside 1 to 6 matches none of them and reaches the final
            // return null.
            if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
            {
                return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
            }

            // In game first level
            if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3)
            {
                return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
            }

            // In game second level
            if (ennemyCurrentLife == 2 || ennemyCurrentLife == 1)
            {
                return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
            }
        }
        else
        {
            // The pool depends on life: four pattern1 entries at 6 and 5, fourteen at 4 and 3
            // (pattern1 plus pattern2), and eighteen otherwise, where pattern1 drops out.
            Pattern[] arrPatterns = null;
            if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
            {
                arrPatterns = new Pattern[] { pattern1_1, pattern1_2, pattern1_3, pattern1_4 };

            }
            else if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3)
            {
                arrPatterns = new Pattern[] {
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4,
                    pattern2_1,pattern2_2,pattern2_3,pattern2_4,pattern2_5,
                    pattern2_6,pattern2_7,pattern2_8,pattern2_9,pattern2_10
                };
            }
            else
            {
                // pattern3_1 to pattern3_4 each appear twice, so they fill 8 of the 18 slots
                // against 10 for pattern2. This branch also catches any life value outside 3 to 6.
                arrPatterns = new Pattern[] {
                    pattern2_1,pattern2_2,pattern2_3,pattern2_4,pattern2_5,
                    pattern2_6,pattern2_7,pattern2_8,pattern2_9,pattern2_10,
                    pattern3_1,pattern3_2,pattern3_3,pattern3_4,
                    pattern3_1,pattern3_2,pattern3_3,pattern3_4
                };
            }

            // The countdown drops by one for each pattern returned; nothing in this method raises
            // it again.
            nCountBeforeStrike--;
            // A new array is built on each call, and GetRandomItem picks the pattern from it.
            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }

        // Reached only from the strike branch, when life is not between 1 and 6.
        return null;
    }
}
