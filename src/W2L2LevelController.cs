/*
 * Runs one level by returning, on each GetNextEvent call, either the next dialog line, a tile
 * pattern for levelBoard, or null once the exit to World2_Stage3 is registered with ingameGUI. The
 * nDialogSequence counter orders the intro and the outro. Between them, bIsAttackRound and the
 * inherited nCountBeforeStrike alternate randomly drawn regular patterns with patternStrike. On
 * the call after a strike, the inherited m_bEnnemyLostLifeInRound flag decides whether the
 * countdown goes to UpdateSequence or InitSequence, and whether the enemy's defeat starts the
 * outro. The pool of patterns changes with ennemyCurrentLife.
 */
using UnityEngine;
using System;

public class W2L2LevelController : LevelController
{

    /// <summary>
    /// The order of the checks matters. The outcome of the last strike is settled first. Then a
    /// defeat can redirect the dialog counter, and pending dialog steps win over gameplay. Pattern
    /// selection runs only when no dialog step matches.
    /// </summary>
    override public LevelEvent GetNextEvent()
    {
        if (bIsAttackRound)
        {
            if (!m_bEnnemyLostLifeInRound)
            {
                // Missed strike. The int overload of Random.Range returns 0, 1 or 2, so the
                // argument is 3, 4 or 5.
                UpdateSequence(3 + UnityEngine.Random.Range(0, 3));
                bIsAttackRound = false;
            }
            else
            {
                // Hit landed. The argument depends on remaining life: life 2 gives 12, life 1
                // gives 14, and life 0 gives 16.
                InitSequence(16 - 2 * ennemyCurrentLife);
                bIsAttackRound = false;
            }
        }
        // Placed before the dialog branches so that the call which sees the last hit returns the
        // first outro line instead of another pattern.
        if (m_bEnnemyLostLifeInRound && ennemyCurrentLife == 0)
        {
            nDialogSequence = 20;
        }

        // Initialize level, step by step
        if (nDialogSequence == 0)
        {
            // Runs only on the first call. In this level the enemy is visible from the first line,
            // since its portrait speaks at step 1.
            InitSequence(10);
            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L2_1_1, "Left");
        }
        if (nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L2_1_2, "Right");
        }
        if (nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L2_1_3, "Left");
        }
        if (nDialogSequence == 3)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L2_1_4, "Right");
        }
        if (nDialogSequence == 4)
        {
            nDialogSequence++;
            return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L2_1_5, "Left");
        }
        if (nDialogSequence == 5)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L2_1_6, "Right");
        }


        // Steps 6 to 19 have no branch. After the intro the counter rests at 6 and every call
        // reaches the attack code until a defeat sets it to 20.
        if (nDialogSequence == 20)
        {
            nDialogSequence ++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L2_2_1, "Right");
        }
        if (nDialogSequence == 21)
        {
            nDialogSequence ++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L2_2_2, "Left");
        }
        if (nDialogSequence == 22)
        {
            // Registers the exit without running it, and leaves the counter at 22. Any later call
            // registers it again and returns null.
            this.ingameGUI.SetFinalAction(() =>
            {
                PlayerPrefs.SetString("NextLevel", "World2_Stage3");
                PlayerPrefs.Save();
                Application.LoadLevel("World2_Stage3");
            });
            return null;
        }

        /////////// Enter in attack mode
        float fSpeedFactor = 1;
        // Speed stays at 1 for lives 3 and 2 and rises to 1.2 only at life 1. Any other life keeps
        // the default of 1.
        if (ennemyCurrentLife == 3)
        {
            fSpeedFactor = 1;
        }
        else if (ennemyCurrentLife == 2)
        {
            fSpeedFactor = 1;
        }
        else if (ennemyCurrentLife == 1)
        {
            fSpeedFactor = 1.2f;
        }

        // The countdown is used up, so the strike is returned. bIsAttackRound makes the next call
        // check whether it cost the enemy a life.
        if (nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
            return new LevelPatternEvent(levelBoard, patternStrike, fSpeedFactor);
        }
        else
        {
            Pattern[] arrPatterns = null;
            // Pool sizes by life: 8 at life 3; 11 at life 2, which adds pattern2_1 to pattern2_3;
            // and 5 for any other value. GetRandomItem always receives a non-empty array.
            if (ennemyCurrentLife == 3)
            {
                arrPatterns = new Pattern[]{
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern1_5, pattern1_6, pattern1_7, pattern1_8, 
                };
            }
            else if (ennemyCurrentLife == 2)
            {
                arrPatterns = new Pattern[]{
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern1_5, pattern1_6, pattern1_7, pattern1_8, 
                    pattern2_1, pattern2_2, pattern2_3, 
                    
                };
            }
            else
            {
                // Near the end of the fight, the tap-only rows pattern1_1 to pattern1_6 are
                // dropped. Only the mixed patterns pattern1_7 and pattern1_8 and the three
                // pattern2 patterns remain.
                arrPatterns = new Pattern[]{          
                    pattern1_7, pattern1_8, pattern2_1, pattern2_2, pattern2_3                   
                };
            }
            nCountBeforeStrike--;
            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }
    }

    /// <summary>
    /// Public so that Unity serializes them into the Inspector. Enemy lines are placed on the Right
    /// side, the others on the Left.
    /// </summary>
    public Texture playerTexture, masterTexture, ennemyTexture;

    /// <summary>
    /// Steps 0 to 5 are the intro, 6 is gameplay, and 20 to 22 are the outro.
    /// </summary>
    protected int nDialogSequence = 0;
    protected bool bIsAttackRound = false;


    /// <summary>
    /// Five taps with offsets rising by 0.5, from 0 to 2, across keys 0_0 to 4_0 in ascending
    /// order. pattern1_2 walks the same keys in reverse.
    /// </summary>
    protected Pattern pattern1_1 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.0f, "0_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "1_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "2_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1.5f, "3_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 2f, "4_0", TileBehavior.TileTypes.eTap, 1.5f),
         }
    );

    protected Pattern pattern1_2 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.0f, "4_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "3_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "2_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1.5f, "1_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 2f, "0_0", TileBehavior.TileTypes.eTap, 1.5f),
         }
    );

    /// <summary>
    /// Same scheme as pattern1_1 and pattern1_2, on the keys ending in _2. pattern1_5 and
    /// pattern1_6 repeat it on the keys ending in _4.
    /// </summary>
    protected Pattern pattern1_3 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "2_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 2f, "4_2", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );
    protected Pattern pattern1_4 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "2_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 2f, "0_2", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );
    protected Pattern pattern1_5 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.0f, "0_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "1_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "2_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1.5f, "3_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 2f, "4_4", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );
    protected Pattern pattern1_6 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.0f, "4_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "3_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "2_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1.5f, "1_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 2f, "0_4", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );
    /// <summary>
    /// The array order is not the offset order. The eToDown element on 2_0 comes first at offset 0.
    /// The outer taps 0_0 and 4_0 follow at 0.5, and the inner taps 1_0 and 3_0 at 1.
    /// </summary>
    protected Pattern pattern1_7 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.5f, "0_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "1_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0f, "2_0", TileBehavior.TileTypes.eToDown, 2),
            new TilePatternElement( 1f, "3_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "4_0", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );
    /// <summary>
    /// Mirror of pattern1_7 on the keys ending in _4, with eToUp as the middle element.
    /// </summary>
    protected Pattern pattern1_8 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0.5f, "4_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 1f, "3_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0f, "2_4", TileBehavior.TileTypes.eToUp, 2),
            new TilePatternElement( 1f, "1_4", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement( 0.5f, "0_4", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );


    // The arkanoid ball
    protected Pattern pattern2_1 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0f, "1_0", TileBehavior.TileTypes.eToLeft, 2),
            new TilePatternElement( 0f, "2_0", TileBehavior.TileTypes.eToDown, 2),
            new TilePatternElement( 0f, "3_0", TileBehavior.TileTypes.eToRight, 2),
        }
    );
    /// <summary>
    /// Unlike its two neighbours, this pattern puts a plain eTap between two directional tiles. The
    /// outer directions point toward the centre key 2_2.
    /// </summary>
    protected Pattern pattern2_2 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0f, "0_2", TileBehavior.TileTypes.eToRight, 2),
            new TilePatternElement( 0f, "2_2", TileBehavior.TileTypes.eTap, 2),
            new TilePatternElement( 0f, "4_2", TileBehavior.TileTypes.eToLeft, 2),
        }
    );
    protected Pattern pattern2_3 = new Pattern(
        4f, new PatternElement[] { 
            new TilePatternElement( 0f, "1_4", TileBehavior.TileTypes.eToLeft, 2),
            new TilePatternElement( 0f, "2_4", TileBehavior.TileTypes.eToUp, 2),
            new TilePatternElement( 0f, "3_4", TileBehavior.TileTypes.eToRight, 2),
        }
    );
    /// <summary>
    /// Its first argument is 7 rather than the 4 used by the regular patterns here. The four taps
    /// start together. The two elements with the true flag, at offset 2 on 1_2 and 3_2, are the
    /// only flagged ones in this class.
    /// </summary>
    protected Pattern patternStrike = new Pattern(
        7f, new PatternElement[] { 
            new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 3),
            new TilePatternElement(2f, "1_2", TileBehavior.TileTypes.eToLeft, 4, true),
            new TilePatternElement(2f, "3_2", TileBehavior.TileTypes.eToRight, 4, true)
        }
    );
}
