/*
 * Runs a scripted fight as a state machine, one event per GetNextEvent call. An integer dialog
 * step picks scripted LevelDialogEvents. Once the script runs out, regular tile patterns are
 * returned while the inherited nCountBeforeStrike counts down, and a strike pattern is returned
 * when it reaches zero. Returning a strike sets bIsAttackRound, so the next call first reacts to
 * whether the enemy lost life that round. Losing life at certain life totals jumps the dialog step
 * into mid-fight or ending scenes. Pattern choice and speed both depend on ennemyCurrentLife, and
 * the last dialog step schedules the next stage to load.
 */
using UnityEngine;

public class W3L1LevelController : LevelController
{
    /// <summary>
    /// Portraits passed to LevelDialogEvent: johanTexture and enolaTexture are always used with
    /// "Left", ennemyTexture only with "Right".
    /// </summary>
    public Texture johanTexture;
    public Texture enolaTexture;
    public Texture ennemyTexture;
    
    /// <summary>
    /// Current dialog step: 0–6 is the opening script, while 10, 20–21 and 30–32 are scenes reached
    /// by jumps. Each dialog branch increments the step, so landing on a value with no branch (7,
    /// 11, 22) lets the call fall through to pattern selection. Step 32 never increments, so it is
    /// hit again on every later call.
    /// </summary>
    protected int nDialogSequence = 0;
    /// <summary>
    /// Set when a strike pattern is returned and cleared at the top of the next call, once
    /// UpdateSequence or InitSequence has been called for that round.
    /// </summary>
    protected bool bIsAttackRound = false;
    
    #region Hardcoded Level Design Variable
    /// <summary>
    /// pattern1_1 and pattern1_2 each hold nine plain elements whose first arguments step by 0.5
    /// from 0 to 4. pattern1_2 keeps the first and last keys of pattern1_1 and swaps the two halves
    /// of every key in between, e.g. "4_0" becomes "0_4" and "2_3" becomes "3_2".
    /// </summary>
    protected Pattern pattern1_1 = new Pattern(6, new PatternElement[]
        {
          new TilePatternElement(0, "0_0")
        , new TilePatternElement(0.5f, "4_0")
        , new TilePatternElement(1, "4_4")
        , new TilePatternElement(1.5f, "1_4")
        , new TilePatternElement(2, "1_1")
        , new TilePatternElement(2.5f, "3_1")
        , new TilePatternElement(3, "3_3")
        , new TilePatternElement(3.5f, "2_3")
        , new TilePatternElement(4, "2_2")
        });
    protected Pattern pattern1_2 = new Pattern(6, new PatternElement[]
        {
          new TilePatternElement(0, "0_0")
        , new TilePatternElement(0.5f, "0_4")
        , new TilePatternElement(1, "4_4")
        , new TilePatternElement(1.5f, "4_1")
        , new TilePatternElement(2, "1_1")
        , new TilePatternElement(2.5f, "1_3")
        , new TilePatternElement(3, "3_3")
        , new TilePatternElement(3.5f, "3_2")
        , new TilePatternElement(4, "2_2")
        });
    /// <summary>
    /// pattern1_3 to pattern1_6 share one shape: five eTap elements with trailing 1.2f, a lone
    /// "2_2" at 0, then a pair at 0.5 and a pair at 1. They differ only in their keys.
    /// </summary>
    protected Pattern pattern1_3 = new Pattern(2.5f, new PatternElement[]
        {
          new TilePatternElement(0, "2_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "3_3", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "0_0", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "4_4", TileBehavior.TileTypes.eTap, 1.2f)
        });
    protected Pattern pattern1_4 = new Pattern(2.5f, new PatternElement[]
        {
          new TilePatternElement(0, "2_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "4_0", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "0_4", TileBehavior.TileTypes.eTap, 1.2f)
        });
    protected Pattern pattern1_5 = new Pattern(2.5f, new PatternElement[]
    {
          new TilePatternElement(0, "2_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "2_0", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "2_4", TileBehavior.TileTypes.eTap, 1.2f)
    });
    protected Pattern pattern1_6 = new Pattern(2.5f, new PatternElement[]
    {
          new TilePatternElement(0, "2_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "0_2", TileBehavior.TileTypes.eTap, 1.2f)
        , new TilePatternElement(1, "4_2", TileBehavior.TileTypes.eTap, 1.2f)
    });
    
    /// <summary>
    /// pattern2_1 to pattern2_6 each hold five plain elements stepping by 0.4 from 0 to 1.6. Every
    /// even-numbered pattern lists the keys of the odd-numbered one before it in reverse order.
    /// </summary>
    protected Pattern pattern2_1 = new Pattern(3, new PatternElement[]
    {
          new TilePatternElement(0, "0_0")
        , new TilePatternElement(0.4f, "1_0")
        , new TilePatternElement(0.8f, "2_0")
        , new TilePatternElement(1.2f, "3_0")
        , new TilePatternElement(1.6f, "4_0")
    });
    
    protected Pattern pattern2_2 = new Pattern(3, new PatternElement[]
    {
          new TilePatternElement(0, "4_0")
        , new TilePatternElement(0.4f, "3_0")
        , new TilePatternElement(0.8f, "2_0")
        , new TilePatternElement(1.2f, "1_0")
        , new TilePatternElement(1.6f, "0_0")
    });
    
    protected Pattern pattern2_3 = new Pattern(3, new PatternElement[]
    {
          new TilePatternElement(0, "0_2")
        , new TilePatternElement(0.4f, "1_2")
        , new TilePatternElement(0.8f, "2_2")
        , new TilePatternElement(1.2f, "3_2")
        , new TilePatternElement(1.6f, "4_2")
    });
    
    protected Pattern pattern2_4 = new Pattern(3, new PatternElement[]
    {
          new TilePatternElement(0, "4_2")
        , new TilePatternElement(0.4f, "3_2")
        , new TilePatternElement(0.8f, "2_2")
        , new TilePatternElement(1.2f, "1_2")
        , new TilePatternElement(1.6f, "0_2")
    });
    
    protected Pattern pattern2_5 = new Pattern(3, new PatternElement[]
    {
          new TilePatternElement(0, "0_4")
        , new TilePatternElement(0.4f, "1_4")
        , new TilePatternElement(0.8f, "2_4")
        , new TilePatternElement(1.2f, "3_4")
        , new TilePatternElement(1.6f, "4_4")
    });
    
    protected Pattern pattern2_6 = new Pattern(3, new PatternElement[]
    {
          new TilePatternElement(0, "4_4")
        , new TilePatternElement(0.4f, "3_4")
        , new TilePatternElement(0.8f, "2_4")
        , new TilePatternElement(1.2f, "1_4")
        , new TilePatternElement(1.6f, "0_4")
    });
    
    /// <summary>
    /// pattern3_1 opens with a plain "2_2" at 0, followed by eTap groups of 4, 8 and 4 keys at 0.5,
    /// 2 and 4. pattern3_2 plays the same three key groups in reverse order at 0, 1.5 and 3.5, then
    /// ends with a single eTap "2_2" at 5.
    /// </summary>
    protected Pattern pattern3_1 = new Pattern(7, new PatternElement[]
    {
          new TilePatternElement(0, "2_2")
        , new TilePatternElement(0.5f, "2_1", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(0.5f, "1_2", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(2, "2_0", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "1_1", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "0_2", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "1_3", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "2_4", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "3_3", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "4_2", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(2, "3_1", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(4, "0_0", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(4, "4_0", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(4, "0_4", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(4, "4_4", TileBehavior.TileTypes.eTap, 2)
    });
    
    protected Pattern pattern3_2 = new Pattern(7, new PatternElement[]
    {
          new TilePatternElement(0, "0_0", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(0, "4_0", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(0, "0_4", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(0, "4_4", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(1.5f, "2_0", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "1_1", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "0_2", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "2_4", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "4_2", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 3)
        , new TilePatternElement(3.5f, "2_1", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(3.5f, "1_2", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(3.5f, "2_3", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(3.5f, "3_2", TileBehavior.TileTypes.eTap, 2)
        , new TilePatternElement(5, "2_2", TileBehavior.TileTypes.eTap, 1)
    });
    
    /// <summary>
    /// Each strike opens with the same four eTap keys at 0, followed by elements that carry a
    /// trailing true: one in strike_1, two in strike_2 and four in strike_3. The Pattern's first
    /// argument grows from 3 to 4 to 6 alongside them.
    /// </summary>
    protected Pattern strike_1 = new Pattern(3, new PatternElement[]
        {
            new TilePatternElement(0, "1_1", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0, "1_3", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0, "3_1", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0, "3_3", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0.6f, "2_2", TileBehavior.TileTypes.eTap, 1.0f, true)
        });
    
    protected Pattern strike_2 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0, "1_1", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0, "1_3", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0, "3_1", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0, "3_3", TileBehavior.TileTypes.eTap, 2.0f)
            , new TilePatternElement(0.6f, "2_1", TileBehavior.TileTypes.eTap, 2, true)
            , new TilePatternElement(0.6f, "2_3", TileBehavior.TileTypes.eTap, 2, true)
        });
    
    protected Pattern strike_3 = new Pattern(6, new PatternElement[]
        {
            new TilePatternElement(0, "1_1", TileBehavior.TileTypes.eTap, 3.0f)
            , new TilePatternElement(0, "1_3", TileBehavior.TileTypes.eTap, 3.0f)
            , new TilePatternElement(0, "3_1", TileBehavior.TileTypes.eTap, 3.0f)
            , new TilePatternElement(0, "3_3", TileBehavior.TileTypes.eTap, 3.0f)
            , new TilePatternElement(1, "2_1", TileBehavior.TileTypes.eTap, 3.5f, true)
            , new TilePatternElement(1, "2_3", TileBehavior.TileTypes.eTap, 3.5f, true)
            , new TilePatternElement(1, "1_2", TileBehavior.TileTypes.eTap, 3.5f, true)
            , new TilePatternElement(1, "3_2", TileBehavior.TileTypes.eTap, 3.5f, true)
        });
    #endregion
    
    /// <summary>
    /// The blocks run in a fixed order: attack-round bookkeeping, then life-based jumps, then
    /// dialog, then patterns. Because of this order, a jump set during a call is played in that
    /// same call.
    /// </summary>
    public override LevelEvent GetNextEvent()
    {
        if(bIsAttackRound)
        {
            if(!m_bEnnemyLostLifeInRound)
            {
                // Random.Range with int arguments excludes the upper bound, so UpdateSequence
                // receives 2 or 3.
                UpdateSequence(2 + Random.Range(0, 2));
                bIsAttackRound = false;
            }
            else
            {
                // When the enemy lost life during the strike round, InitSequence gets 10, the same
                // value the opening step uses.
                InitSequence(10);
                bIsAttackRound = false;
            }
        }
        
        // Only lives 4, 2 and 0 trigger a scene. With the flag set at life 5, 3 or 1, the step is
        // left as it was and the call continues to dialog or patterns.
        if(m_bEnnemyLostLifeInRound)
        {
            if(ennemyCurrentLife == 4) { nDialogSequence = 10; }
            if(ennemyCurrentLife == 2) { nDialogSequence = 20; }
            if(ennemyCurrentLife == 0) { nDialogSequence = 30; }
        }
        
        if(nDialogSequence == 0)
        {
            // The first call runs InitSequence(10) before returning the first dialog line, so it
            // happens before any pattern is requested.
            InitSequence(10);
            
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L1_1_1, "Left");
        }
        if(nDialogSequence == 1)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L1_1_2, "Left");
        }
        if(nDialogSequence == 2)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L1_1_3, "Left");
        }
        if(nDialogSequence == 3)
        {
            // The enemy becomes visible at step 3, ahead of its own line at step 6 on the "Right"
            // side.
            isEnnemyVisible = true;
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L1_1_4, "Left");
        }
        if(nDialogSequence == 4)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L1_1_5, "Left");
        }
        if(nDialogSequence == 5)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L1_1_6, "Left");
        }
        if(nDialogSequence == 6)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W3_L1_1_7, "Right");
        }
        if(nDialogSequence == 10)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L1_2, "Left");
        }
        if(nDialogSequence == 20)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L1_3_1, "Left");
        }
        if(nDialogSequence == 21)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L1_3_2, "Left");
        }
        if(nDialogSequence == 30)
        {
            // The enemy is hidden again at the start of the ending scene, before the closing
            // lines.
            isEnnemyVisible = false;
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L1_4_1, "Left");
        }
        if(nDialogSequence == 31)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L1_4_2, "Left");
        }
        if(nDialogSequence == 32)
        {
            // The next level is not loaded right away; the GUI receives a callback that stores it
            // under "NextLevel" and calls Save before LoadLevel, so the stored name is written
            // before the scene changes. This call returns null, and because the step is not
            // incremented, every later call does the same.
            ingameGUI.SetFinalAction(() =>
                                     {
                PlayerPrefs.SetString("NextLevel", "World3_Stage2");
                PlayerPrefs.Save();
                Application.LoadLevel("World3_Stage2");
            });
            
            return null;
        }
        
        // Speed rises by 0.05 for each life below 6: life 6 gives 1.0, life 4 gives 1.1 and life 1
        // gives 1.25.
        float fSpeedFactor = 1 + (6 - ennemyCurrentLife) * 0.05f;
        
        // Setting bIsAttackRound before returning the strike makes the next call run the
        // bookkeeping at the top.
        if (nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
            
            // Strikes escalate over pairs of life values. A life outside 1 to 6 matches none of
            // these branches and reaches the final return null.
            if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
            {
                return new LevelPatternEvent(levelBoard, strike_1, fSpeedFactor);
            }
            if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3)
            {
                return new LevelPatternEvent(levelBoard, strike_2, fSpeedFactor);
            }
            if (ennemyCurrentLife == 2 || ennemyCurrentLife == 1)
            {
                return new LevelPatternEvent(levelBoard, strike_3, fSpeedFactor);
            }
        }
        else
        {
            Pattern[] arrPatterns = null;
            
            // The pool grows as life drops: 6 patterns at life 6 or 5, 12 at life 4 or 3, and 18
            // entries otherwise. In the 18-entry list, pattern3_1 and pattern3_2 appear three
            // times each, filling six of the slots.
            if (ennemyCurrentLife == 6 || ennemyCurrentLife == 5)
            {
                arrPatterns = new[] { pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6};
            }
            else if (ennemyCurrentLife == 4 || ennemyCurrentLife == 3)
            {
                arrPatterns = new[] { pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6 };
            }
            else
            {
                arrPatterns = new[] { pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, pattern2_1, pattern2_2, pattern2_3, pattern2_4, pattern2_5, pattern2_6, pattern3_1, pattern3_2, pattern3_1, pattern3_2, pattern3_1, pattern3_2 };
            }
            // The counter is decremented before the pattern is returned. Starting from 3, three
            // calls return patterns (3→2, 2→1, 1→0) and the fourth returns a strike, provided
            // nothing else changes the counter in between.
            nCountBeforeStrike = nCountBeforeStrike - 1;
            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }
        
        // Reached only when the counter is zero and ennemyCurrentLife lies outside 1 to 6.
        return null;
    }
}
