/*
 * Runs the next fight with the same step-driven scheme. Dialog steps come first; then random tile
 * patterns are returned while nCountBeforeStrike counts down, and a single strike pattern follows
 * when it reaches zero. After each strike, the next call runs UpdateSequence or InitSequence
 * depending on whether the enemy lost life. Life totals 2, 1 and 0 jump into scenes that also
 * start board animations. Unlike W3L1LevelController, the speed factor is fixed and the pattern
 * pool never changes with life, and the last step schedules a cutscene as the next level.
 */
using UnityEngine;

public class W3L2LevelController : LevelController
{
    /// <summary>
    /// Its legacy animation component plays the parent board animation once, at the opening step.
    /// The mid-fight animations go through levelBoard instead.
    /// </summary>
    public GameObject boardParent;
    
    public Texture johanTexture;
    public Texture enolaTexture;
    public Texture ennemyTexture;
    
    /// <summary>
    /// Steps 0–4 are the opening and 10, 20 and 30–32 are scenes reached by jumps. Landing on 5, 11
    /// or 21 matches no branch, so the call returns a pattern, and step 32 never advances.
    /// </summary>
    protected int nDialogSequence = 0;
    protected bool bIsAttackRound = false;
    
    #region Hardcoded Level Design Variable
    /// <summary>
    /// pattern1_1 to pattern1_4 hold four plain elements at 0, 0.5, 1 and 1.5, all starting at
    /// "0_0". pattern1_2 and pattern1_4 swap the key halves of pattern1_1 and pattern1_3, e.g.
    /// "1_3" becomes "3_1".
    /// </summary>
    protected Pattern pattern1_1 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0,"0_0")
            ,new TilePatternElement(0.5f,"0_2")
            ,new TilePatternElement(1,"1_3")
            ,new TilePatternElement(1.5f,"0_4")
        });
    
    protected Pattern pattern1_2 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0,"0_0")
            ,new TilePatternElement(0.5f,"2_0")
            ,new TilePatternElement(1,"3_1")
            ,new TilePatternElement(1.5f,"4_0")
        });
    
    protected Pattern pattern1_3 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0,"0_0")
            ,new TilePatternElement(0.5f,"1_2")
            ,new TilePatternElement(1,"0_3")
            ,new TilePatternElement(1.5f,"1_4")
        });
    
    protected Pattern pattern1_4 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0,"0_0")
            ,new TilePatternElement(0.5f,"2_1")
            ,new TilePatternElement(1,"3_0")
            ,new TilePatternElement(1.5f,"4_1")
        });
    
    /// <summary>
    /// pattern1_5 to pattern1_8 hold three eTap elements with 1.5f, all at 0. pattern1_7 and
    /// pattern1_8 swap the key halves of pattern1_5 and pattern1_6.
    /// </summary>
    protected Pattern pattern1_5 = new Pattern(3, new PatternElement[]
        {
            new TilePatternElement(0,"2_0",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"3_0",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"4_0",TileBehavior.TileTypes.eTap,1.5f)
        });
    
    protected Pattern pattern1_6 = new Pattern(3, new PatternElement[]
        {
            new TilePatternElement(0,"2_1",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"3_1",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"4_1",TileBehavior.TileTypes.eTap,1.5f)
        });
    
    protected Pattern pattern1_7 = new Pattern(3, new PatternElement[]
        {
            new TilePatternElement(0,"0_2",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"0_3",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"0_4",TileBehavior.TileTypes.eTap,1.5f)
        });
    
    protected Pattern pattern1_8 = new Pattern(3, new PatternElement[]
        {
            new TilePatternElement(0,"1_2",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"1_3",TileBehavior.TileTypes.eTap,1.5f)
            ,new TilePatternElement(0,"1_4",TileBehavior.TileTypes.eTap,1.5f)
        });
    
    /// <summary>
    /// pattern1_9 and pattern1_10 hold five plain elements from 0 to 2 in steps of 0.5. pattern1_10
    /// swaps the key halves of pattern1_9.
    /// </summary>
    protected Pattern pattern1_9 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0,"4_0")
            ,new TilePatternElement(0.5f,"4_1")
            ,new TilePatternElement(1,"4_2")
            ,new TilePatternElement(1.5f,"4_3")
            ,new TilePatternElement(2,"4_4")
        });
    
    protected Pattern pattern1_10 = new Pattern(4, new PatternElement[]
        {
            new TilePatternElement(0,"0_4")
            ,new TilePatternElement(0.5f,"1_4")
            ,new TilePatternElement(1,"2_4")
            ,new TilePatternElement(1.5f,"3_4")
            ,new TilePatternElement(2,"4_4")
        });
    
    /// <summary>
    /// The elements are listed in two runs rather than sorted by first argument. The first run
    /// holds the first four keys of pattern1_9 at 0–1.5, the second holds all five keys of
    /// pattern1_10 at 0–2, all as eTap with 1.2f. One "2_2" at 1 carries the trailing true.
    /// </summary>
    protected Pattern strike = new Pattern(3, new PatternElement[]
        {
            new TilePatternElement(0,"4_0",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(0.5f,"4_1",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(1,"4_2",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(1.5f,"4_3",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(0,"0_4",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(0.5f,"1_4",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(1,"2_4",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(1.5f,"3_4",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(2,"4_4",TileBehavior.TileTypes.eTap,1.2f)
            ,new TilePatternElement(1,"2_2", TileBehavior.TileTypes.eTap, 1, true)
        });
    #endregion
    
    /// <summary>
    /// The blocks keep the same order as W3L1LevelController, so a scene jump set in a call is
    /// played in that same call.
    /// </summary>
    public override LevelEvent GetNextEvent()
    {
        if(bIsAttackRound)
        {
            if(!m_bEnnemyLostLifeInRound)
            {
                // Random.Range(0, 3) with ints yields 0, 1 or 2, so UpdateSequence receives 3, 4
                // or 5.
                UpdateSequence(3 + Random.Range(0, 3));
                bIsAttackRound = false;
            }
            else
            {
                // InitSequence gets 15 here, matching the call made at the opening step.
                InitSequence(15);
                bIsAttackRound = false;
            }
        }
        
        // Only lives 2, 1 and 0 trigger a scene; any other life value leaves the step as it was.
        if(m_bEnnemyLostLifeInRound)
        {
            if(ennemyCurrentLife == 2) { nDialogSequence = 10; }
            if(ennemyCurrentLife == 1) { nDialogSequence = 20; }
            if(ennemyCurrentLife == 0) { nDialogSequence = 30; }
        }
        
        if(nDialogSequence == 0)
        {
            InitSequence(15);
            
            // The parent board animation starts in Mix mode, in the same call that returns the
            // first dialog line.
            boardParent.animation.Play("Anim_Board_W3L2_Parent", AnimationPlayMode.Mix);
            
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L2_1_1, "Left");
        }
        if(nDialogSequence == 1)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L2_1_2, "Left");
        }
        if(nDialogSequence == 2)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L2_1_3, "Left");
        }
        if(nDialogSequence == 3)
        {
            isEnnemyVisible = true;
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L2_1_4, "Left");
        }
        if(nDialogSequence == 4)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W3_L2_1_5, "Right");
        }
        if(nDialogSequence == 10)
        {
            // Each mid-fight scene starts its own board animation through levelBoard in Mix mode
            // before returning its single line.
            levelBoard.PlayAnimation("Anim_Board_W3L2_1", AnimationPlayMode.Mix);
            
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L2_2, "Left");
        }
        if(nDialogSequence == 20)
        {
            levelBoard.PlayAnimation("Anim_Board_W3L2_2", AnimationPlayMode.Mix);
            
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L2_3, "Left");
        }
        if(nDialogSequence == 30)
        {
            isEnnemyVisible = false;
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(johanTexture, CaptionsProvider.Current.Dialog_W3_L2_4_1, "Left");
        }
        if(nDialogSequence == 31)
        {
            nDialogSequence = nDialogSequence + 1;
            return new LevelDialogEvent(enolaTexture, CaptionsProvider.Current.Dialog_W3_L2_4_2, "Left");
        }
        if(nDialogSequence == 32)
        {
            // As in W3L1LevelController, the GUI receives a callback that records "Cutscene_W3_L3"
            // under NextLevel, saves, and then loads it. Null is returned here, and again on every
            // later call, because the step stays at 32.
            ingameGUI.SetFinalAction(() =>
                                     {
                PlayerPrefs.SetString("NextLevel", "Cutscene_W3_L3");
                PlayerPrefs.Save();
                Application.LoadLevel("Cutscene_W3_L3");
            });
            
            return null;
        }
        
        // Unlike W3L1LevelController, the speed stays at 1 whatever the enemy's life.
        float fSpeedFactor = 1;
        
        if (nCountBeforeStrike == 0)
        {
            // This stage has only one strike pattern. Setting the flag makes the next call handle
            // the outcome of the round.
            bIsAttackRound = true;
            return new LevelPatternEvent(levelBoard, strike, fSpeedFactor);
        }
        else
        {
            Pattern[] arrPatterns = null;
            
            // The same ten-entry pool is used at every life total and is rebuilt on each call.
            arrPatterns = new[] { pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5, pattern1_6, pattern1_7, pattern1_8, pattern1_9, pattern1_10};
            
            // As in W3L1LevelController, the counter is decremented before the pattern is
            // returned, so a counter of N yields N patterns before the strike.
            nCountBeforeStrike = nCountBeforeStrike - 1;
            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }
    }
}
