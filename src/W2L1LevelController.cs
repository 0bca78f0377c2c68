/*
 * Runs one level as a state machine that its caller polls through GetNextEvent. Each call returns
 * one dialog line, a tile pattern for levelBoard, or null once the exit action is registered. A
 * scripted intro plays first. After it, randomly drawn regular patterns alternate with a strike
 * pattern, and the result of each strike is read from the inherited m_bEnnemyLostLifeInRound flag
 * on the following call. When ennemyCurrentLife reaches zero, the outro plays and the move to
 * World2_Stage2 is handed to ingameGUI.
 */
using UnityEngine;
using System;

public class W2L1LevelController : LevelController
{

    override public LevelEvent GetNextEvent()
    {

        // True only on the call right after patternStrike was returned, so the strike's outcome is
        // settled before anything else. Clearing the flag in both branches matters: otherwise
        // every later call would re-run this block.
        if (bIsAttackRound)
        {
            if (!m_bEnnemyLostLifeInRound)
            {
                // Missed strike. Random.Range with int arguments excludes its upper bound, so
                // UpdateSequence receives 3, 4 or 5.
                UpdateSequence(3 + UnityEngine.Random.Range(0, 3));
                bIsAttackRound = false;
            }
            else
            {
                // The enemy was hit. The argument grows as life drops: life 2 gives 16 - 4 = 12,
                // and life 1 gives 14.
                InitSequence(16 - 2 * ennemyCurrentLife);
                bIsAttackRound = false;
            }
        }
        // Checked before the dialog steps, so the same call that sees the final hit jumps straight
        // to the outro at step 20 instead of issuing another pattern.
        if (m_bEnnemyLostLifeInRound && ennemyCurrentLife == 0)
        {
            nDialogSequence = 20;
        }

        // Initialize level, step by step
        if (nDialogSequence == 0)
        {
            InitSequence(10);
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L1_1_1, "Left");
        }
        if (nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L1_1_2, "Left");
        }
        if (nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L1_1_3, "Left");
        }
        if (nDialogSequence == 3)
        {
            nDialogSequence++;
            return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L1_1_4, "Left");
        }
        if (nDialogSequence == 4)
        {
            // The enemy is shown one call before its own line at step 5.
            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L1_1_5, "Left");
        }
        if (nDialogSequence == 5)
        {
            nDialogSequence ++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L1_1_6, "Right");
        }

        // No branch handles steps 6 to 19. After the intro the counter stays at 6, and each call
        // falls through to the attack code until a defeat sets it to 20.
        if (nDialogSequence == 20)
        {
            nDialogSequence ++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L1_2_1, "Right");
        }
        if (nDialogSequence == 21)
        {
            nDialogSequence ++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L1_2_2, "Left");
        }
        if (nDialogSequence == 22)
        {
            // This registers the scene change rather than running it. Writing NextLevel to
            // PlayerPrefs and saving comes before the load. The counter is not advanced, so any
            // further call registers the action again and returns null again.
            this.ingameGUI.SetFinalAction(() =>
            {
                PlayerPrefs.SetString("NextLevel", "World2_Stage2");
                PlayerPrefs.Save();
                Application.LoadLevel("World2_Stage2");
            });
            return null;
        }

        /////////// Enter in attack mode
        float fSpeedFactor = 1;
        // Patterns speed up as the enemy weakens: 1 at life 3, 1.2 at life 2 and 1.5 at life 1.
        // Any other value keeps the default of 1.
        if (ennemyCurrentLife == 3)
        {
            fSpeedFactor = 1;
        }
        else if (ennemyCurrentLife == 2)
        {
            fSpeedFactor = 1.2f;
        }
        else if (ennemyCurrentLife == 1)
        {
            fSpeedFactor = 1.5f;
        }

        // The countdown has reached zero, so the strike is issued. Setting bIsAttackRound makes
        // the next call judge its outcome.
        if (nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
            return new LevelPatternEvent(levelBoard, patternStrike, fSpeedFactor);
        }
        else
        {
            Pattern[] arrPatterns = null;
            // At full life the draw is from pattern1_1 to pattern1_8. At lower life, the four
            // single directional patterns are replaced by the paired pattern2_5 to pattern2_8.
            // Both lists hold eight entries.
            if (ennemyCurrentLife == 3)
            {
                arrPatterns = new Pattern[]{
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern1_5, pattern1_6, pattern1_7, pattern1_8
                };
            }
            else
            {
                arrPatterns = new Pattern[]{
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern2_5, pattern2_6, pattern2_7, pattern2_8
                };
            }
            nCountBeforeStrike--;
            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }
    }

    /// <summary>
    /// Public so that Unity serializes them and shows them in the Inspector. In this class, enemy
    /// lines use the Right side and all other lines use the Left side.
    /// </summary>
    public Texture playerTexture, masterTexture, ennemyTexture;

    /// <summary>
    /// Steps 0 to 5 are the intro, 6 is gameplay, and 20 to 22 are the outro.
    /// </summary>
    protected int nDialogSequence = 0;
    protected bool bIsAttackRound = false;


    protected Pattern pattern1_1 = new Pattern(
        6f, new PatternElement[] { 
            new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap),
            new TilePatternElement(1f, "0_2", TileBehavior.TileTypes.eTap),
            new TilePatternElement(2f, "2_4", TileBehavior.TileTypes.eTap),
            new TilePatternElement(3f, "4_2", TileBehavior.TileTypes.eTap)
         }
    );

    /// <summary>
    /// Uses the same four tile keys as pattern1_1, with the first and third swapped. pattern1_4
    /// does the same to pattern1_3.
    /// </summary>
    protected Pattern pattern1_2 = new Pattern(
        6f, new PatternElement[] { 
            new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap),
            new TilePatternElement(1f, "0_2", TileBehavior.TileTypes.eTap),
            new TilePatternElement(2f, "2_0", TileBehavior.TileTypes.eTap),
            new TilePatternElement(3f, "4_2", TileBehavior.TileTypes.eTap)
         }
    );

    protected Pattern pattern1_3 = new Pattern(
        7f, new PatternElement[] { 
            new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap),
            new TilePatternElement(1f, "3_1", TileBehavior.TileTypes.eTap),
            new TilePatternElement(2f, "3_3", TileBehavior.TileTypes.eTap),
            new TilePatternElement(3f, "1_3", TileBehavior.TileTypes.eTap)
        }
    );
    protected Pattern pattern1_4 = new Pattern(
        7f, new PatternElement[] { 
            new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap),
            new TilePatternElement(1f, "3_1", TileBehavior.TileTypes.eTap),
            new TilePatternElement(2f, "1_1", TileBehavior.TileTypes.eTap),
            new TilePatternElement(3f, "1_3", TileBehavior.TileTypes.eTap)
        }
    );
    protected Pattern pattern1_5 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(0f, "2_1", TileBehavior.TileTypes.eToDown),
        }
    );
    protected Pattern pattern1_6 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(0f, "2_3", TileBehavior.TileTypes.eToUp),
        }
    );
    protected Pattern pattern1_7 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(0f, "1_2", TileBehavior.TileTypes.eToRight),
        }
    );
    protected Pattern pattern1_8 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(0f, "3_2", TileBehavior.TileTypes.eToLeft),
        }
    );


    /// <summary>
    /// Both elements start at 0 and carry opposite directions on 2_1 and 2_3. pattern2_6 swaps
    /// those directions, and pattern2_7 and pattern2_8 do the same on 1_2 and 3_2.
    /// </summary>
    protected Pattern pattern2_5 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement(0f, "2_1", TileBehavior.TileTypes.eToDown, 3),
            new TilePatternElement(0f, "2_3", TileBehavior.TileTypes.eToUp, 3),
        }
    );
    protected Pattern pattern2_6 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement(0f, "2_1", TileBehavior.TileTypes.eToUp, 3),
            new TilePatternElement(0f, "2_3", TileBehavior.TileTypes.eToDown, 3),
        }
    );
    protected Pattern pattern2_7 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement(0f, "1_2", TileBehavior.TileTypes.eToRight, 3),
            new TilePatternElement(0f, "3_2", TileBehavior.TileTypes.eToLeft, 3),
        }
    );
    protected Pattern pattern2_8 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement(0f, "1_2", TileBehavior.TileTypes.eToLeft, 3),
            new TilePatternElement(0f, "3_2", TileBehavior.TileTypes.eToRight, 3),
        }
    );


    /// <summary>
    /// Opens with the four keys of pattern1_1 all at offset 0. Then two elements at 2 pass the
    /// trailing true flag, which no regular pattern in this class uses.
    /// </summary>
    protected Pattern patternStrike = new Pattern(
        6f, new PatternElement[] { 
            new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(2f, "2_1", TileBehavior.TileTypes.eToUp, 4, true),
            new TilePatternElement(2f, "2_3", TileBehavior.TileTypes.eToDown, 4, true)
        }
    );
}
