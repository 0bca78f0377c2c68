/*
 * Produces the level's event stream one event per call: dialog lines, random tile patterns, a
 * single-tile strike pattern, or null once the ending is reached. nDialogSequence is the position
 * in the dialog script, and bIsAttackRound records that the last event handed out was the strike.
 * Inherited state decides which branch runs: ennemyCurrentLife, m_bEnnemyLostLifeInRound and
 * nCountBeforeStrike pick board animations, dialog jumps and the pattern pool. The Pattern fields
 * are built once per instance and reused by reference on every draw.
 */
using System;
using UnityEngine;

/// <summary>
/// Only GetNextEvent is overridden here; levelBoard, ingameGUI, isEnnemyVisible, the life and
/// strike counters, InitSequence, UpdateSequence and GetRandomItem come from LevelController.
/// </summary>
public class W3L3LevelController : LevelController
{
    /// <summary>
    /// Portrait handed to LevelDialogEvent; johanTexture and enolaTexture are always shown with
    /// "Left", ennemyTexture only with "Right". Unity serializes these public fields, so they are
    /// set on the component rather than in code.
    /// </summary>
    public Texture johanTexture;
    public Texture enolaTexture;
    public Texture ennemyTexture;

    /// <summary>
    /// Dialog script position: 0 to 6 is the opening exchange, 10 and 20 are single lines, 30 to 32
    /// is the ending. The values 7, 11 and 21 match no dialog branch, so calls at those values fall
    /// through to pattern play. For example, step 6 returns the enemy's line and leaves 7, and
    /// every later call plays patterns until a life loss moves the value to 10, 20 or 30.
    /// </summary>
    protected int nDialogSequence = 0;
    /// <summary>
    /// Set when the strike pattern is returned and cleared at the start of the following call, so
    /// the strike's outcome is handled exactly once.
    /// </summary>
    protected bool bIsAttackRound = false;

    /**
		 * Num 1
		 */
    protected Pattern pattern1_1 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_0", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "2_4", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 2
		 */
    protected Pattern pattern1_2 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "0_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "4_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 3
		 */
    protected Pattern pattern1_3 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_4", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "2_0", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 4
		 */
    protected Pattern pattern1_4 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "4_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "0_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 5
		 */
    protected Pattern pattern1_5 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "0_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "2_0", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 6
		 */
    protected Pattern pattern1_6 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "0_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "2_4", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 7
		 */
    protected Pattern pattern1_7 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_0", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "0_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 8
		 */
    protected Pattern pattern1_8 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_0", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "4_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 9
		 */
    protected Pattern pattern1_9 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_4", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "0_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 10
		 */
    protected Pattern pattern1_10 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_4", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "4_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 11
		 */
    protected Pattern pattern1_11 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "4_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "2_0", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 12
		 */
    protected Pattern pattern1_12 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "4_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "2_4", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 13
		 */
    protected Pattern pattern1_13 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "1_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "2_3", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 14
		 */
    protected Pattern pattern1_14 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 15 
		 */
    protected Pattern pattern1_15 = new Pattern(5f, new PatternElement[] {
        new TilePatternElement(0, "0_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "2_0", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "4_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2.5f, "3_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(3, "2_4", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(3.5f, "1_3", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 16
		 */
    protected Pattern pattern1_16 = new Pattern(5f, new PatternElement[] {
        new TilePatternElement(0, "1_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_4", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "3_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1.5f, "4_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2, "3_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(2.5f, "2_0", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(3, "1_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(3.5f, "0_2", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 17
		 */
    protected Pattern pattern1_17 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "1_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "3_3", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 18
		 */
    protected Pattern pattern1_18 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "3_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "1_1", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 19
		 */
    protected Pattern pattern1_19 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "1_3", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "3_1", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 20
		 */
    protected Pattern pattern1_20 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "3_1", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap, 1),
        new TilePatternElement(1, "1_3", TileBehavior.TileTypes.eTap, 1)}, -1);

    /**
		 * Num 21
		 */
    protected Pattern pattern1_21 = new Pattern(4f, new PatternElement[] {
        new TilePatternElement(0, "2_0", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "2_1", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "2_2", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "2_3", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "2_4", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "0_2", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "1_2", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "3_2", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "4_2", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "1_3", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "3_1", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "1_1", TileBehavior.TileTypes.eTap, 2),
        new TilePatternElement(0, "3_3", TileBehavior.TileTypes.eTap, 2)}, -1);


    /**
		 * Strike 
		 */
    protected Pattern strike = new Pattern(2f, new PatternElement[] {
        new TilePatternElement(0, "2_2", TileBehavior.TileTypes.eTap, 1.2f, true)}, -1);

    /// <summary>
    /// Works in a fixed order: settle a pending strike, react to a life loss, return any due dialog
    /// line, then return either the strike or a random pattern. The order matters: the life check
    /// runs before the dialog checks, so a jump to 10, 20 or 30 takes effect in this same call.
    /// </summary>
    public override LevelEvent GetNextEvent()
    {

        // The previous call returned the strike, so this call is the first one after it.
        if (bIsAttackRound)
        {
            // The strike did not cost the enemy a life in this round.
            if (!m_bEnnemyLostLifeInRound)
            {
                // UnityEngine.Random.Range with int arguments excludes the upper bound, so
                // UpdateSequence receives 3, 4 or 5.
                UpdateSequence(3 + UnityEngine.Random.Range(0, 3));
                bIsAttackRound = false;
            }
            else
            {
                // A life was lost, so the sequence is restarted with 10, the same value used at
                // the very first call.
                InitSequence(10);
                bIsAttackRound = false;
            }
        }

        // Runs after the attack-round block, but the flag is only read here and never cleared.
        // Each matching life value can therefore re-set nDialogSequence on later calls for as long
        // as the flag stays true.
        if (m_bEnnemyLostLifeInRound)
        {
            // Life values are compared one by one. Lives 5 to 2 each play a board animation; 4 and
            // 2 also start a dialog line; 0 starts the ending; life 1 changes nothing.
            if (ennemyCurrentLife == 5)
            {
                levelBoard.PlayAnimation("Anim_Board_W3L3_2", AnimationPlayMode.Mix);
            }
            if (ennemyCurrentLife == 4)
            {
                levelBoard.PlayAnimation("Anim_Board_W3L3_3", AnimationPlayMode.Mix);
                // The next dialog check returns the line at step 10 and moves to 11, which matches
                // no branch, so play resumes with patterns.
                nDialogSequence = 10;

            }
            if (ennemyCurrentLife == 3)
            {
                levelBoard.PlayAnimation("Anim_Board_W3L3_4", AnimationPlayMode.Mix);

            }
            if (ennemyCurrentLife == 2)
            {
                levelBoard.PlayAnimation("Anim_Board_W3L3_5", AnimationPlayMode.Mix);
                // Same pattern as life 4: one line at step 20, then 21 falls through to patterns.
                nDialogSequence = 20;
            }
            if (ennemyCurrentLife == 0)
            {
                // Starts the ending script; no board animation is played for this value.
                nDialogSequence = 30;
            }

        }

        // Only the very first call sees 0. It initialises the sequence, starts the opening board
        // animation and returns the first line, all in one call.
        if (nDialogSequence == 0)
        {
            InitSequence(10);
            levelBoard.PlayAnimation("Anim_Board_W3L3_1", AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L3_1_1, "Left");
        }
        // Steps 1 to 4 alternate between the two left-side speakers, and each call advances by
        // one.
        if (nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L3_1_2, "Left");
        }
        if (nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L3_1_3, "Left");
        }
        if (nDialogSequence == 3)
        {
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L3_1_4, "Left");
        }
        if (nDialogSequence == 4)
        {
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L3_1_5, "Left");
        }
        if (nDialogSequence == 5)
        {
            // The enemy is made visible one step before it speaks at step 6, so it is already on
            // screen for its own line.
            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L3_1_6, "Left");
        }
        if (nDialogSequence == 6)
        {
            nDialogSequence++;
            // The only line shown on the right. It leaves the value at 7, which ends the opening.
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W3_L3_1_7, "Right");
        }
        if (nDialogSequence == 10)
        {
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L3_2, "Left");
        }
        if (nDialogSequence == 20)
        {
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L3_3, "Left");
        }
        if (nDialogSequence == 30)
        {
            // The enemy is hidden as soon as the ending starts, before either closing line is
            // shown.
            isEnnemyVisible = false;
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L3_4_1, "Left");
        }
        if (nDialogSequence == 31)
        {
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L3_4_2, "Left");
        }
        // Step 32 is not incremented, so every later call registers the final action again and
        // returns null instead of an event.
        if( nDialogSequence == 32 )
        {
            // The action runs later, when ingameGUI triggers it. It stores the next stage name,
            // and PlayerPrefs.Save flushes it to storage before the scene is loaded.
            ingameGUI.SetFinalAction( () => {
                PlayerPrefs.SetString( "NextLevel", "World3_Stage4" );
                PlayerPrefs.Save();
                Application.LoadLevel( "World3_Stage4" );
            } );
            return null;
        }

        // Stays 1.0 for the strike, because the strike returns before the low-life branch can
        // change it.
        float fSpeedFactor = 1.0f;

        // The counter is not reset here. The attack-round block on the next call passes a value to
        // UpdateSequence or InitSequence instead.
        if (nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
           return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
        }
        // The pool is rebuilt on every call; only the array is new, since the elements are the
        // shared Pattern fields.
        Pattern[] arrPatterns = null;
        // Above 3 lives the pool has 26 entries. pattern1_17 to pattern1_20 and pattern1_21 each
        // appear twice, so each has a 2/26 chance against 1/26 for the others, assuming
        // GetRandomItem picks uniformly. pattern1_21 places all 13 tiles at offset 0 with the
        // value 2 in place of 1.
        if (ennemyCurrentLife > 3)
        {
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
                                pattern1_13,
                                pattern1_14,
                                pattern1_15,
                                pattern1_16,
                                pattern1_17,
                                pattern1_18,
                                pattern1_19,
                                pattern1_20,
                                pattern1_17,
                                pattern1_18,
                                pattern1_19,
                                pattern1_20,
                                pattern1_21,
                                 pattern1_21
            };
        }
        else
        {
            // At 3 lives or fewer every pattern appears once (21 entries), and this factor is
            // passed to LevelPatternEvent instead of 1.0.
            fSpeedFactor = 0.8f;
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
                                pattern1_13,
                                pattern1_14,
                                pattern1_15,
                                pattern1_16,
                                pattern1_17,
                                pattern1_18,
                                pattern1_19,
                                pattern1_20,
                                pattern1_21
            };
        }

        // Decremented only when a regular pattern is returned, so the strike comes after the
        // counter's current value in pattern events has been played out. For example, a counter of
        // 3 gives three patterns, then the strike on the fourth call.
        nCountBeforeStrike--;
        return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
    }


}
