/*
 * Runs the same scheme of dialog before patterns as W1L1, but the fight has its own captions, a
 * six-pattern pool and a strike with two true elements. nDialogSequence runs 0 to 2 for the
 * opening, 10 to 12 when the enemy drops to 2 life, and 20 to 21 at 0 life. 21 hands the scene
 * change to ingameGUI. Between dialogs, nCountBeforeStrike counts random patterns down to
 * patternStrike. bIsAttackRound makes the next call react to whether that strike took enemy life.
 */
using UnityEngine;

public class W1L2LevelController : LevelController
{
    /// <summary>
    /// Dialog portraits: the player's texture goes with "Left" lines and the enemy's with "Right"
    /// lines.
    /// </summary>
    public Texture playerTexture;
    public Texture ennemyTexture;
    /// <summary>
    /// Branches exist for 0, 1, 2, 10, 11, 12, 20 and 21. The values 3 and 13, reached when a run
    /// ends, fall through to patterns.
    /// </summary>
    protected int nDialogSequence = 0;
    /// <summary>
    /// Set only when patternStrike is returned and cleared at the start of the following call.
    /// </summary>
    protected bool bIsAttackRound           = false;

    /// <summary>
    /// pattern1 to pattern4 space their elements one apart in the first argument. pattern5 and
    /// pattern6 fire them in pairs at 0.0f and 2.0f.
    /// </summary>
    protected Pattern pattern1 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "2_0", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "2_4", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(3.0f, "4_2", TileBehavior.TileTypes.eTap, 3f, false),
        });
    protected Pattern pattern2 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "2_4", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(1.0f, "0_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "2_0", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(3.0f, "4_2", TileBehavior.TileTypes.eTap, 3f, false),
        });
    protected Pattern pattern3 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(1.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(3.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
        });
    protected Pattern pattern4 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(1.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(3.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
        });
    protected Pattern pattern5 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "2_0", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "2_4", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "2_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "2_3", TileBehavior.TileTypes.eTap, 3f, false),
        });
    protected Pattern pattern6 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "1_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "3_2", TileBehavior.TileTypes.eTap, 3f, false),
        });
    /// <summary>
    /// Strike: four elements at 0.0f, then two at 2.0f, and only those last two carry true.
    /// </summary>
    protected Pattern patternStrike = new Pattern(6,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "2_0", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "0_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "2_4", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "4_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "2_1", TileBehavior.TileTypes.eTap, 3f, true),
            new TilePatternElement(2.0f, "2_3", TileBehavior.TileTypes.eTap, 3f, true),
        });
        
    /// <summary>
    /// Same order as W1L1: strike outcome first, then life-loss redirection, then dialog, then
    /// patterns.
    /// </summary>
    override public LevelEvent GetNextEvent()
    {

        if(bIsAttackRound)
        {

            // Random.Range(0, 2) yields 0 or 1, so UpdateSequence receives 2 or 3. A strike that
            // cost life calls InitSequence(8) instead.
            if(false == m_bEnnemyLostLifeInRound)
            {
                UpdateSequence(2 + UnityEngine.Random.Range(0, 2));
            }
            else
            {
                InitSequence(8);
            }

            bIsAttackRound = false;
        }
        
        // At 2 remaining life the three-line exchange from state 10 plays. At 0, the one-line
        // close from 20 plays. Life 1 triggers nothing.
        if(m_bEnnemyLostLifeInRound)
        {
            if(ennemyCurrentLife == 2 )
            {
                nDialogSequence = 10;
            }
            else if(ennemyCurrentLife == 0)
            {
                nDialogSequence = 20;
            }
        }
        
        // Only the first call lands here: it calls InitSequence(8) and shows the enemy alongside
        // the opening line.
        if (nDialogSequence == 0)
        {
            InitSequence(8);

            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_1_1,
            	"Right"
            	);
        }
        if (nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_1_2,
            	"Left"
            	);
        }
        if (nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_1_3,
            	"Right"
            	);
        }
        if (nDialogSequence == 10)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_2_1,
            	"Right"
            	);
        }
        if (nDialogSequence == 11)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_2_2,
            	"Left"
            	);
        }
        if (nDialogSequence == 12)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_2_3,
            	"Right"
            	);
        }
        if (nDialogSequence == 20)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L2_3_1,
            	"Right"
            	);
        }
        // This is the end state: the lambda is stored through SetFinalAction, and nDialogSequence
        // is not advanced, so each later call returns null again.
        if(nDialogSequence == 21)
        {
            ingameGUI.SetFinalAction(() =>
            {
                // The lambda stores "World1_Stage3" under "NextLevel", saves PlayerPrefs, then
                // loads that scene.
                PlayerPrefs.SetString("NextLevel", "World1_Stage3");
                PlayerPrefs.Save();
                Application.LoadLevel("World1_Stage3");

            });

            return null;
        }
        
        // Worked case: 1 life left gives 2.0. Values outside 1 to 3 keep 1.
        float fSpeedFactor = 1;
        if(ennemyCurrentLife == 3) { fSpeedFactor = 1.0f; }
        else if(ennemyCurrentLife == 2) { fSpeedFactor = 1.5f; }
        else if(ennemyCurrentLife == 1) { fSpeedFactor = 2.0f; }

        // At zero the strike is served and the counter is left untouched. Otherwise the counter is
        // decremented and one of the six patterns is picked at random.
        if(nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
            return new LevelPatternEvent(levelBoard, patternStrike, fSpeedFactor);
        }
        Pattern[] arrPatterns = {pattern1, pattern2, pattern3, pattern4, pattern5, pattern6};
        nCountBeforeStrike --;
        return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
    }  
}
