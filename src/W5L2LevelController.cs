/*
 * Runs one level as a state machine that is asked for its next event each time and answers with a
 * dialog line, a tile pattern for the board to play, or null. The counter nDialogSequence steps
 * through fixed dialog runs. One run opens the level at 0 to 4, and short runs start at 10, 20 and
 * 30 when the enemy's life falls to 4, 2 and 0. A value with no dialog case means normal play: a
 * random pattern is served until nCountBeforeStrike reaches zero, and then the strike pattern is
 * served. bIsAttackRound carries the fact that a strike was just served into the next call, which
 * resets the sequence through UpdateSequence or InitSequence depending on whether the enemy lost
 * life in that round.
 */
using UnityEngine;

using System;

/// <summary>
/// Reads and writes state that is declared outside this class: ennemyCurrentLife,
/// m_bEnnemyLostLifeInRound, nCountBeforeStrike, levelBoard, ingameGUI and isEnnemyVisible.
/// </summary>
public class W5L2LevelController : LevelController
{
    /// <summary>
    /// Speaker portraits for LevelDialogEvent. johanTexture is used at dialog steps 0, 10 and 31,
    /// enolaTexture at 2 and 32, aldenTexture at 3, 20 and 30, and ennemyTexture at 1 and 4, which
    /// are the only lines placed on the "Right".
    /// </summary>
    public Texture johanTexture;
    public Texture enolaTexture;
    public Texture aldenTexture;
    public Texture ennemyTexture;
    /// <summary>
    /// Position in the dialog script. It starts at 0 as a field default, so the first call opens
    /// the intro dialog. Each step that has a case advances it by one. The values 5, 11 and 21 have
    /// no case and fall through to normal play until a life loss jumps it to 10, 20 or 30.
    /// </summary>
    protected int nDialogSequence;
    /// <summary>
    /// Set in the call that returns a strike and consumed at the start of the very next call, which
    /// clears it before any other decision is made.
    /// </summary>
    protected bool bIsAttackRound;

    // Enemy's pattern
    protected Pattern pattern1_1 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_2"), 
            new TilePatternElement(0.3f, "1_3"), 
            new TilePatternElement(0.6f, "2_4"), 
            new TilePatternElement(0.9f, "3_3"), 
            new TilePatternElement(1.2f, "4_2"), 
            new TilePatternElement(1.5f, "3_1"), 
            new TilePatternElement(1.8f, "2_0"), 
            new TilePatternElement(2.1f, "1_1"), 
            new TilePatternElement(2.4f, "0_2")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_2 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_2"), 
            new TilePatternElement(0.3f, "3_3"),
            new TilePatternElement(0.6f, "2_4"), 
            new TilePatternElement(0.9f, "1_3"), 
            new TilePatternElement(1.2f, "0_2"), 
            new TilePatternElement(1.5f, "1_1"), 
            new TilePatternElement(1.8f, "2_0"), 
            new TilePatternElement(2.1f, "3_1"), 
            new TilePatternElement(2.4f, "4_2")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_3 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "2_2"), 
            new TilePatternElement(0.3f, "1_1"), 
            new TilePatternElement(0.6f, "0_0"), 
            new TilePatternElement(0.9f, "4_0"),
            new TilePatternElement(1.2f, "3_1"), 
            new TilePatternElement(1.5f, "2_2"), 
            new TilePatternElement(1.8f, "1_3"), 
            new TilePatternElement(2.1f, "0_4"), 
            new TilePatternElement(2.4f, "4_4"), 
            new TilePatternElement(2.7f, "3_3"), 
            new TilePatternElement(3.0f, "2_2")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_4 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "2_2"), 
            new TilePatternElement(0.3f, "1_3"), 
            new TilePatternElement(0.6f, "0_4"), 
            new TilePatternElement(0.9f, "0_0"),
            new TilePatternElement(1.2f, "1_1"), 
            new TilePatternElement(1.5f, "2_2"), 
            new TilePatternElement(1.8f, "1_3"), 
            new TilePatternElement(2.1f, "0_4"), 
            new TilePatternElement(2.4f, "4_4"), 
            new TilePatternElement(2.7f, "3_3"), 
            new TilePatternElement(3.0f, "2_2")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_5 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "2_2"), 
            new TilePatternElement(0.3f, "3_3"), 
            new TilePatternElement(0.6f, "4_4"), 
            new TilePatternElement(0.9f, "0_0"), 
            new TilePatternElement(1.2f, "1_1"), 
            new TilePatternElement(1.5f, "2_2"), 
            new TilePatternElement(1.8f, "3_1"), 
            new TilePatternElement(2.1f, "4_0"), 
            new TilePatternElement(2.4f, "0_4"), 
            new TilePatternElement(2.7f, "1_3"), 
            new TilePatternElement(3.0f, "2_2")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_6 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_0"), 
            new TilePatternElement(0.3f, "2_0"), 
            new TilePatternElement(0.6f, "4_0"), 
            new TilePatternElement(0.9f, "4_2"), 
            new TilePatternElement(1.2f, "4_4"), 
            new TilePatternElement(1.5f, "2_4"), 
            new TilePatternElement(1.8f, "0_4"), 
            new TilePatternElement(2.1f, "0_2"), 
            new TilePatternElement(2.4f, "0_0")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_7 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_4"), 
            new TilePatternElement(0.3f, "4_2"), 
            new TilePatternElement(0.6f, "4_0"), 
            new TilePatternElement(0.9f, "2_0"), 
            new TilePatternElement(1.2f, "0_0"), 
            new TilePatternElement(1.5f, "0_2"), 
            new TilePatternElement(1.8f, "0_4"), 
            new TilePatternElement(2.1f, "2_4"), 
            new TilePatternElement(2.4f, "4_4")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_8 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_0"), 
            new TilePatternElement(0.3f, "2_0"), 
            new TilePatternElement(0.6f, "4_0"), 
            new TilePatternElement(0.9f, "0_4"), 
            new TilePatternElement(1.2f, "2_4"), 
            new TilePatternElement(1.5f, "4_4")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_9 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_0"), 
            new TilePatternElement(0.3f, "0_2"), 
            new TilePatternElement(0.6f, "0_4"), 
            new TilePatternElement(0.9f, "4_0"), 
            new TilePatternElement(1.2f, "4_2"), 
            new TilePatternElement(1.5f, "4_4")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_10 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_0"), 
            new TilePatternElement(0.3f, "2_0"), 
            new TilePatternElement(0.6f, "0_0"), 
            new TilePatternElement(0.9f, "4_4"), 
            new TilePatternElement(1.2f, "2_4"), 
            new TilePatternElement(1.5f, "0_4")
        }
    );

    // Enemy's pattern
    protected Pattern pattern1_11 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_4"), 
            new TilePatternElement(0.3f, "4_2"), 
            new TilePatternElement(0.6f, "4_0"), 
            new TilePatternElement(0.9f, "0_4"), 
            new TilePatternElement(1.2f, "0_2"), 
            new TilePatternElement(1.5f, "0_0")
        }
    );


    // Enemy's pattern
    protected Pattern pattern2_1 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_2", 0), 
            new TilePatternElement(0.3f, "1_3", 1), 
            new TilePatternElement(0.6f, "2_4", 0), 
            new TilePatternElement(0.9f, "3_3", 1), 
            new TilePatternElement(1.2f, "4_2", 1), 
            new TilePatternElement(1.5f, "3_1", 0), 
            new TilePatternElement(1.8f, "2_0", 1), 
            new TilePatternElement(2.1f, "1_1", 0), 
            new TilePatternElement(2.4f, "0_2", 0)
        }, 
        0
    );

    // Enemy's pattern
    protected Pattern pattern2_2 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_2", 1), 
            new TilePatternElement(0.3f, "3_3", 0),
            new TilePatternElement(0.6f, "2_4", 1), 
            new TilePatternElement(0.9f, "1_3", 0), 
            new TilePatternElement(1.2f, "0_2", 0), 
            new TilePatternElement(1.5f, "1_1", 1), 
            new TilePatternElement(1.8f, "2_0", 0), 
            new TilePatternElement(2.1f, "3_1", 1), 
            new TilePatternElement(2.4f, "4_2", 1)
        }, 
        0
    );

    // Enemy's pattern
    protected Pattern pattern2_3 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "2_2", 0), 
            new TilePatternElement(0.3f, "1_1", 1), 
            new TilePatternElement(0.6f, "0_0", 1), 
            new TilePatternElement(0.9f, "4_0", 0),
            new TilePatternElement(1.2f, "3_1", 0), 
            new TilePatternElement(1.5f, "2_2", 1), 
            new TilePatternElement(1.8f, "1_3", 0), 
            new TilePatternElement(2.1f, "0_4", 0), 
            new TilePatternElement(2.4f, "4_4", 1), 
            new TilePatternElement(2.7f, "3_3", 0), 
            new TilePatternElement(3.0f, "2_2", 1)
        }, 
        0
    );

    // Enemy's pattern
    protected Pattern pattern2_4 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "2_2", 1), 
            new TilePatternElement(0.3f, "1_3", 0), 
            new TilePatternElement(0.6f, "0_4", 1), 
            new TilePatternElement(0.9f, "0_0", 0), 
            new TilePatternElement(1.2f, "1_1", 0), 
            new TilePatternElement(1.5f, "2_2", 1), 
            new TilePatternElement(1.8f, "1_3", 0), 
            new TilePatternElement(2.1f, "0_4", 1), 
            new TilePatternElement(2.4f, "4_4", 0), 
            new TilePatternElement(2.7f, "3_3", 0), 
            new TilePatternElement(3.0f, "2_2", 1)
        }, 
        1
    );

    // Enemy's pattern
    protected Pattern pattern2_5 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "2_2", 1), 
            new TilePatternElement(0.3f, "3_3", 1), 
            new TilePatternElement(0.6f, "4_4", 0), 
            new TilePatternElement(0.9f, "0_0", 0), 
            new TilePatternElement(1.2f, "1_1", 1), 
            new TilePatternElement(1.5f, "2_2", 1), 
            new TilePatternElement(1.8f, "3_1", 0), 
            new TilePatternElement(2.1f, "4_0", 0), 
            new TilePatternElement(2.4f, "0_4", 0), 
            new TilePatternElement(2.7f, "1_3", 1), 
            new TilePatternElement(3.0f, "2_2", 0)
        }, 
        1
    );

    // Enemy's pattern
    protected Pattern pattern2_6 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_0", 1), 
            new TilePatternElement(0.3f, "2_0", 0), 
            new TilePatternElement(0.6f, "4_0", 1), 
            new TilePatternElement(0.9f, "4_2", 0), 
            new TilePatternElement(1.2f, "4_4", 1), 
            new TilePatternElement(1.5f, "2_4", 1), 
            new TilePatternElement(1.8f, "0_4", 0), 
            new TilePatternElement(2.1f, "0_2", 0), 
            new TilePatternElement(2.4f, "0_0", 1)
        }, 
        1
    );

    // Enemy's pattern
    protected Pattern pattern2_7 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_4", 0), 
            new TilePatternElement(0.3f, "4_2", 0), 
            new TilePatternElement(0.6f, "4_0", 1), 
            new TilePatternElement(0.9f, "2_0", 0), 
            new TilePatternElement(1.2f, "0_0", 1), 
            new TilePatternElement(1.5f, "0_2", 1), 
            new TilePatternElement(1.8f, "0_4", 0), 
            new TilePatternElement(2.1f, "2_4", 1), 
            new TilePatternElement(2.4f, "4_4", 0)
        }, 
        0
    );

    // Enemy's pattern
    protected Pattern pattern2_8 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_0", 1), 
            new TilePatternElement(0.3f, "2_0", 0), 
            new TilePatternElement(0.6f, "4_0", 1), 
            new TilePatternElement(0.9f, "0_4", 0), 
            new TilePatternElement(1.2f, "2_4", 0), 
            new TilePatternElement(1.5f, "4_4", 1)
        }, 
        1
    );

    // Enemy's pattern
    protected Pattern pattern2_9 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_0", 0), 
            new TilePatternElement(0.3f, "0_2", 0), 
            new TilePatternElement(0.6f, "0_4", 1), 
            new TilePatternElement(0.9f, "4_0", 1), 
            new TilePatternElement(1.2f, "4_2", 0), 
            new TilePatternElement(1.5f, "4_4", 0)
        }, 
        0
    );

    // Enemy's pattern
    protected Pattern pattern2_10 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_0", 0), 
            new TilePatternElement(0.3f, "2_0", 1), 
            new TilePatternElement(0.6f, "0_0", 1), 
            new TilePatternElement(0.9f, "4_4", 0), 
            new TilePatternElement(1.2f, "2_4", 0), 
            new TilePatternElement(1.5f, "0_4", 1)
        }, 
        1
    );

    // Enemy's pattern
    protected Pattern pattern2_11 = new Pattern(
        7.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "4_4", 1), 
            new TilePatternElement(0.3f, "4_2", 0), 
            new TilePatternElement(0.6f, "4_0", 1), 
            new TilePatternElement(0.9f, "0_4", 1), 
            new TilePatternElement(1.2f, "0_2", 0), 
            new TilePatternElement(1.5f, "0_0", 0)
        }, 
        0
    );

    /// <summary>
    /// Uses 3.0f where the enemy patterns use 7.0f. It follows the first five keys of pattern1_1,
    /// then at 1.2 adds a second element on "2_2" built with TileTypes.eTap, 0.7f and true, so two
    /// elements share that time. It then continues with 3_1, 2_0 and 1_1, stopping one step before
    /// pattern1_1 returns to "0_2".
    /// </summary>
    protected Pattern strike = new Pattern(
        3.0f, new PatternElement[] 
        {
            new TilePatternElement(0.0f, "0_2"), 
            new TilePatternElement(0.3f, "1_3"), 
            new TilePatternElement(0.6f, "2_4"), 
            new TilePatternElement(0.9f, "3_3"), 
            new TilePatternElement(1.2f, "4_2"),
            new TilePatternElement(1.2f, "2_2", TileBehavior.TileTypes.eTap, 0.7f, true), 
            new TilePatternElement(1.5f, "3_1"), 
            new TilePatternElement(1.8f, "2_0"), 
            new TilePatternElement(2.1f, "1_1")
        }
    );

    /// <summary>
    /// The steps run in a fixed order: settle a pending strike round first, then let a life loss
    /// redirect the dialog counter, then serve either the dialog case or play. Null is returned at
    /// step 33, and also when a strike is due while life is outside 1 to 6.
    /// </summary>
    public override LevelEvent GetNextEvent() 
    {
        if (bIsAttackRound) 
        {
            // Random.Range with int arguments excludes its upper bound, so UpdateSequence receives
            // 2 or 3, never 4.
            if (!m_bEnnemyLostLifeInRound) 
            { 
                // If we had a single strike, we must loop
                // The goal is to come back to a full loop while playing the single strike pattern
                UpdateSequence(2 + UnityEngine.Random.Range(0, 2));
                bIsAttackRound = false;
            } 
            else 
            {
                // When the strike did cost the enemy life, the sequence is initialised with 15
                // instead, and the life check below may then turn this same call into dialog.
                InitSequence(15);
                bIsAttackRound = false;
            }
        }

        // This runs after the strike handling so that a life loss reported for the strike round
        // can still redirect this call. Only the life values 4, 2 and 0 map to dialog, so losing
        // life down to 5, 3 or 1 leaves nDialogSequence unchanged and play continues. For example,
        // when life falls from 3 to 2 the counter becomes 20. This call then plays
        // Anim_Board_W5L2_2 with Alden's line and moves the counter to 21, and the following call
        // serves patterns at speed 0.7.
        if (m_bEnnemyLostLifeInRound)
        {
            if (ennemyCurrentLife == 4) { nDialogSequence = 10; }
            if (ennemyCurrentLife == 2) { nDialogSequence = 20; }
            if (ennemyCurrentLife == 0) { nDialogSequence = 30; }
        }

        if (nDialogSequence == 0) 
        {
            // Called once, before the first dialog line and before any pattern is served in the
            // level.
            InitSequence(10);
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W5_L2_1_1, "Left");
        } 
        else if (nDialogSequence == 1) 
        {
            // The enemy is made visible just as it speaks for the first time; step 30 hides it
            // again once its life has reached 0.
            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W5_L2_1_2, "Right");
        } 
        else if (nDialogSequence == 2) 
        {
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W5_L2_1_3, "Left");
        }
        else if (nDialogSequence == 3) 
        {
            nDialogSequence++;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L2_1_4, "Left");
        }
        else if (nDialogSequence == 4) 
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W5_L2_1_5, "Right");
        } 

        else if (nDialogSequence == 10) 
        { 
            // The board animation starts in Mix mode alongside this dialog line. Moving to 11,
            // which has no case, sends the next call straight back to play.
            levelBoard.PlayAnimation("Anim_Board_W5L2_1", UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W5_L2_2, "Left");
        } 
        else if (nDialogSequence == 20) 
        {
            // Same shape as step 10: animate the board, show one line, and move to 21 so that the
            // next call resumes play.
            levelBoard.PlayAnimation("Anim_Board_W5L2_2", UnityEngine.AnimationPlayMode.Mix);
            nDialogSequence++;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L2_3, "Left");
        }
        else if (nDialogSequence == 30) 
        {
            // Entered once life is 0, so play has ended. The last three dialog lines run with the
            // enemy hidden.
            isEnnemyVisible = false;
            nDialogSequence++;
            return new LevelDialogEvent(aldenTexture, CaptionsProvider.Current.Dialog_W5_L2_4_1, "Left");
        }
        else if (nDialogSequence == 31) 
        {
            nDialogSequence++;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W5_L2_4_2, "Left");
        }
        else if (nDialogSequence == 32) 
        {
            nDialogSequence++;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W5_L2_4_3, "Left");
        } 

        else if (nDialogSequence == 33)
        {
            // Hands ingameGUI a delegate that stores the next level name, saves PlayerPrefs and
            // then loads the cutscene. Saving comes before LoadLevel so that the stored name is
            // written before the scene changes.
            ingameGUI.SetFinalAction(delegate { 
                PlayerPrefs.SetString("NextLevel", "Cutscene_W5_L3");
                PlayerPrefs.Save();
                UnityEngine.Application.LoadLevel("Cutscene_W5_L3"); 
            });
            // The counter is not advanced here, so every later call lands on step 33 again, calls
            // SetFinalAction again and returns null.
            return null;
        } 
        else 
        {
            // The speed drops as the enemy weakens. It is 1.0 above 4 life, 0.8 at 3-4, and 0.7 at
            // 2 or below. The speed is passed to every pattern and strike in this round.
            float fSpeedFactor = 1.0f;
            // For life 3, the first test fails (3 > 2) and the second holds, giving 0.8. For life
            // 5, both tests fail and the factor stays at 1.0. For life 2 or below, 0.7 is chosen
            // before the second test is reached.
            if(ennemyCurrentLife <= 2) { fSpeedFactor = 0.7f; } 
            else if(ennemyCurrentLife <= 4) { fSpeedFactor = 0.8f; } 

            // nCountBeforeStrike is the number of random patterns still to serve before a strike.
            // This method only decrements it, so a value of 2 means two pattern calls followed by
            // a strike on the third.
            if (nCountBeforeStrike == 0) 
            { // Single strike
                // The flag is set before the life bands are checked. Even when no band matches and
                // null is returned, the next call still takes the strike-round path.
                bIsAttackRound = true;
                // All three life bands return the same strike at the band's speed. If life is
                // outside 1-6, nothing is returned here and the method falls through to the final
                // null.
                if(ennemyCurrentLife == 6 || ennemyCurrentLife == 5) {
                    return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
                } else if(ennemyCurrentLife == 4 || ennemyCurrentLife == 3) {
                    return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
                } else if(ennemyCurrentLife == 2 || ennemyCurrentLife == 1) {
                    return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
                }
            }
            else 
            {
                // The pool depends on life. Life 6 or 5 and life 4 or 3 both get the same eleven
                // pattern1 patterns. Any other value, including 2 and 1, gets all 22, which adds
                // the pattern2 family. Each pattern2_N repeats the tile keys and times of
                // pattern1_N, adding a 0 or 1 argument to every element and a trailing 0 or 1 to
                // the Pattern.
                Pattern[] arrPatterns = null;

                if(ennemyCurrentLife == 6 || ennemyCurrentLife == 5) {
                    // Each pattern1 entry uses 7.0f and places its tile keys 0.3 apart, with both
                    // digits of every key between 0 and 4. The nine-element patterns end at 2.4,
                    // the eleven-element ones at 3.0 and the six-element ones at 1.5. pattern1_1
                    // and pattern1_2 mirror each other in the first digit (0_2 against 4_2, 1_3
                    // against 3_3), and both end on their starting key.
                    arrPatterns = new Pattern[]{ 
                        pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, 
                        pattern1_7, pattern1_8, pattern1_9, pattern1_10, pattern1_11 
                    };
                } else if(ennemyCurrentLife == 4 || ennemyCurrentLife == 3) {
                    arrPatterns = new Pattern[]{ 
                        pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, 
                        pattern1_7, pattern1_8, pattern1_9, pattern1_10, pattern1_11 
                    };
                } else {
                    // The pattern2 patterns appear only in this branch. They are therefore served
                    // only once life is at 2 or below, which is also where the speed factor is
                    // 0.7.
                    arrPatterns = new Pattern[]{ 
                        pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, 
                        pattern1_7, pattern1_8, pattern1_9, pattern1_10, pattern1_11,
                        pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6,
                        pattern2_7, pattern2_8, pattern2_9, pattern2_10, pattern2_11
                    };
                }

                // The decrement happens before the return, so the call that takes the count from 1
                // to 0 still serves a pattern, and the strike comes on the next call.
                nCountBeforeStrike--;
                // One pattern is drawn from the chosen pool on each call. The same fSpeedFactor
                // computed above is passed along with it, so a pattern plays at the speed of the
                // enemy's current life band.
                return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
            }
        }
        // This is reached only from the strike branch, when ennemyCurrentLife matches none of the
        // bands 6 to 5, 4 to 3 or 2 to 1. Every dialog case and the pattern branch return earlier.
        return null;
    }
}
