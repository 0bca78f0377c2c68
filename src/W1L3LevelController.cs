/*
 * Drives the closing level of this set, where both the attacks and the pattern pool depend on the
 * enemy's remaining life. Each GetNextEvent call returns a dialog line, a pattern or null.
 * nDialogSequence runs 0 to 1 for the opening, then 20 to 24 once the enemy reaches 0 life, and 24
 * hands a cutscene load to ingameGUI. There is no mid-fight dialog. nCountBeforeStrike, from the
 * base class, counts ordinary patterns down to a strike. The strike is chosen by remaining life
 * (3, 2, 1 to strike 1, 2, 3), and bIsAttackRound makes the next call react to its outcome.
 */
using UnityEngine;

public class W1L3LevelController : LevelController
{
    /// <summary>
    /// Dialog portraits: player lines use "Left" and enemy lines use "Right".
    /// </summary>
    public Texture playerTexture;
    public Texture ennemyTexture;

    /// <summary>
    /// Branches exist for 0, 1 and 20 to 24. The value 2, reached after the opening, has none and
    /// falls through to patterns.
    /// </summary>
    protected int nDialogSequence           = 0;
    /// <summary>
    /// Raised when a strike pattern is returned and cleared in both arms of the next call's outcome
    /// check.
    /// </summary>
    protected bool bIsAttackRound           = false;

    /// <summary>
    /// pattern1 to pattern3 give every element 0.0f and 4f. pattern3 has five elements, the others
    /// here have four.
    /// </summary>
    protected Pattern pattern1 = new Pattern(5,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 4f, false),
        });
    protected Pattern pattern2 = new Pattern(5,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "4_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "4_3", TileBehavior.TileTypes.eTap, 4f, false),
        });
    protected Pattern pattern3 = new Pattern(5,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "2_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "2_2", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "2_3", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "1_2", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_2", TileBehavior.TileTypes.eTap, 4f, false),
        });
    /// <summary>
    /// Eight elements, spaced 0.5 apart in the first argument from 0f to 3.5f.
    /// </summary>
    protected Pattern pattern4 = new Pattern(8,
        new PatternElement[]
        {
            new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.5f, "3_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(1f, "1_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(1.5f, "3_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(2f, "0_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(2.5f, "0_3", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(3f, "4_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(3.5f, "4_3", TileBehavior.TileTypes.eTap, 4f, false),
        });
    /// <summary>
    /// pattern5 to pattern10 share one shape: five elements at 0.0 to 2.0 in 0.5 steps, all with
    /// 1.5f, where the earlier patterns use 4f.
    /// </summary>
    protected Pattern pattern5 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.0f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(2.0f, "1_4", TileBehavior.TileTypes.eTap, 1.5f, false),

        });
    protected Pattern pattern6 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "2_4", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(0.5f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.5f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(2.0f, "2_0", TileBehavior.TileTypes.eTap, 1.5f, false),

        });
    protected Pattern pattern7 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(0.5f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.0f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(2.0f, "3_4", TileBehavior.TileTypes.eTap, 1.5f, false),

        });
    protected Pattern pattern8 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "0_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(0.5f, "1_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.0f, "2_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.5f, "3_1", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(2.0f, "4_1", TileBehavior.TileTypes.eTap, 1.5f, false),

        });
    protected Pattern pattern9 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(0.5f, "3_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.0f, "2_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.5f, "1_2", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 1.5f, false),
        });
    protected Pattern pattern10 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "0_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(0.5f, "1_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.0f, "2_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(1.5f, "3_3", TileBehavior.TileTypes.eTap, 1.5f, false),
            new TilePatternElement(2.0f, "4_3", TileBehavior.TileTypes.eTap, 1.5f, false),
        });
    /// <summary>
    /// The three strikes open with the same four elements at 0.0f. They then add one, two or four
    /// true elements at 2.0f: patternStrike1 uses 2f, patternStrike2 uses 2f, and patternStrike3
    /// uses 3f.
    /// </summary>
    protected Pattern patternStrike1 = new Pattern(5,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(2.0f, "2_2", TileBehavior.TileTypes.eTap, 2f, true),
        });
    protected Pattern patternStrike2 = new Pattern(5,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(2.0f, "2_0", TileBehavior.TileTypes.eTap, 2f, true),
            new TilePatternElement(2.0f, "2_4", TileBehavior.TileTypes.eTap, 2f, true),
        });
    /// <summary>
    /// This pattern's first argument is 6 while the other two strikes use 5, and it lists eight
    /// elements.
    /// </summary>
    protected Pattern patternStrike3 = new Pattern(6,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_0", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "1_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_4", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(2.0f, "2_0", TileBehavior.TileTypes.eTap, 3f, true),
            new TilePatternElement(2.0f, "2_4", TileBehavior.TileTypes.eTap, 3f, true),
            new TilePatternElement(2.0f, "0_2", TileBehavior.TileTypes.eTap, 3f, true),
            new TilePatternElement(2.0f, "4_2", TileBehavior.TileTypes.eTap, 3f, true),
        });

    /// <summary>
    /// Order of steps: strike outcome, then the life-0 redirect, then dialog, then strike or
    /// ordinary pattern by remaining life. If life is outside 1 to 3 with no dialog pending,
    /// neither pattern branch returns and the final null is reached.
    /// </summary>
    override public LevelEvent GetNextEvent()
    {
        if(bIsAttackRound)
        {
            

            if(false == m_bEnnemyLostLifeInRound)
            {
                // Random.Range(0, 3) yields 0, 1 or 2, so UpdateSequence gets 3 to 5. After a
                // strike that cost life, InitSequence(10) runs instead, the same value as at level
                // start.
                UpdateSequence(3 + UnityEngine.Random.Range(0, 3));
                bIsAttackRound = false;
            }
            else
            {
                InitSequence(10);
                bIsAttackRound = false;
            }
        }
        
        
        // Only reaching 0 life changes the dialog state here. Losing a life at 3 or 2 jumps
        // straight back into patterns.
        if(m_bEnnemyLostLifeInRound)
        {
            if(ennemyCurrentLife == 0)
            {
                nDialogSequence = 20;
            }
        }
       
        // On the first call, InitSequence(10) runs and the enemy is shown together with the
        // opening line.
        if (nDialogSequence == 0)
        {
            InitSequence(10);

            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L3_1_1,
            	"Right"
            	);
        }
        if (nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L3_1_2,
            	"Left"
            	);
        }
        // Closing exchange: the lines alternate enemy and player, and each call advances by one
        // until the state reaches 24.
        if (nDialogSequence == 20)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L3_2_1,
            	"Right"
            	);
        }
        if (nDialogSequence == 21)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L3_2_2,
            	"Left"
            	);
        }
        if (nDialogSequence == 22)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L3_2_3,
            	"Right"
            	);
        }
        if (nDialogSequence == 23)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L3_2_4,
            	"Left"
            	);
        }
        // The terminal state: the lambda is stored, not run, and the state stays 24, so later
        // calls keep returning null.
        if(nDialogSequence == 24)
        {
            ingameGUI.SetFinalAction(() =>
            {
                // The lambda saves "Cutscene_W2_L1" as "NextLevel" in PlayerPrefs before loading
                // that scene.
                PlayerPrefs.SetString("NextLevel", "Cutscene_W2_L1");
                PlayerPrefs.Save();
                
                Application.LoadLevel("Cutscene_W2_L1");

            });

            return null;
        }

        
        // The strike gets harder as life drops: 3 life gives patternStrike1 and 1 life gives
        // patternStrike3, always at speed 1.0. bIsAttackRound is set even when life is outside 1
        // to 3 and no strike is returned.
        if(nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;

            if(ennemyCurrentLife == 3) { return new LevelPatternEvent(levelBoard, patternStrike1, 1.0f); }
            else if(ennemyCurrentLife == 2) { return new LevelPatternEvent(levelBoard, patternStrike2, 1.0f); }
            else if(ennemyCurrentLife == 1) { return new LevelPatternEvent(levelBoard, patternStrike3, 1.0f); }
        }
        else
        {
            // The pool widens, then shifts. 3 life draws from pattern1 to pattern4, 2 life from
            // all ten, and 1 life from pattern5 to pattern10 only. Other life values leave the
            // array null.
            Pattern[] arrPatterns=null;
            if(ennemyCurrentLife == 3)      {   arrPatterns = new Pattern[] {pattern1, pattern2, pattern3, pattern4}; }
            else if(ennemyCurrentLife == 2) {   arrPatterns = new Pattern[] {pattern1, pattern2, pattern3, pattern4, pattern5, pattern6, pattern7, pattern8, pattern9, pattern10}; }
            else if(ennemyCurrentLife == 1) {   arrPatterns = new Pattern[] {pattern5, pattern6, pattern7, pattern8, pattern9, pattern10}; }

            // The counter is decremented before the pick, so it reaches 0 on the pattern call that
            // comes just before the strike is served.
            nCountBeforeStrike --;

            // Worked case: 2 life gives 1.2 and 1 life gives 1.4, milder than the 1.5 and 2.0 used
            // in the earlier levels. Strikes stay at 1.0.
            float fSpeedFactor = 1;
            if(ennemyCurrentLife == 3) { fSpeedFactor = 1.0f; }
            else if(ennemyCurrentLife == 2) { fSpeedFactor = 1.2f; }
            else if(ennemyCurrentLife == 1) { fSpeedFactor = 1.4f; }

            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }

        return null;
    }   
}
