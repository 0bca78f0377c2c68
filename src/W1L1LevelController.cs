/*
 * Feeds the level one event per GetNextEvent call: a dialog line, a tile pattern, or null once the
 * closing dialog has run. nDialogSequence is a small state machine that takes priority over
 * patterns: 0 to 2 is the opening, 10 follows the enemy dropping to 2 life, and 20 to 22 is the
 * close at 0 life. Any other value falls through to pattern play. nCountBeforeStrike comes from
 * the base class and counts ordinary patterns down to the strike pattern. bIsAttackRound carries
 * the fact that a strike was served into the next call.
 */
using UnityEngine;

public class W1L1LevelController : LevelController
{
    /// <summary>
    /// Portraits passed to LevelDialogEvent: playerTexture goes with "Left" lines and ennemyTexture
    /// with "Right" lines. Being public, Unity can assign them in the inspector.
    /// </summary>
    public Texture playerTexture;
    public Texture ennemyTexture;

    /// <summary>
    /// Values with a branch are 0, 1, 2, 10, 20, 21 and 22. After a run ends at 3 or 11, no branch
    /// matches and patterns are served.
    /// </summary>
    protected int nDialogSequence           = 0;
    /// <summary>
    /// True only between returning patternStrike and the next GetNextEvent call, which reads the
    /// outcome of the strike and then clears the flag.
    /// </summary>
    protected bool bIsAttackRound           = false;

    /// <summary>
    /// pattern1 and pattern2 space their four elements one apart (0 to 3) in the first argument,
    /// while pattern3 to pattern8 give all three elements 0.0f.
    /// </summary>
    protected Pattern pattern1 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(1.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(3.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern2 = new Pattern(7,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(1.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(2.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(3.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern3 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "2_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern4 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "2_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern5 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "2_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern6 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "2_3", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern7 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "1_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "1_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    protected Pattern pattern8 = new Pattern(4,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "3_1", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "3_2", TileBehavior.TileTypes.eTap, 3f, false),
            new TilePatternElement(0.0f, "3_3", TileBehavior.TileTypes.eTap, 3f, false),
        });

    /// <summary>
    /// Only this pattern has an element with true: its last one, which also differs in its other
    /// floats (2.0f and 2f against 0.0f and 4f).
    /// </summary>
    protected Pattern patternStrike = new Pattern(5,
        new PatternElement[]
        {
            new TilePatternElement(0.0f, "1_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "1_3", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_1", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(0.0f, "3_3", TileBehavior.TileTypes.eTap, 4f, false),
            new TilePatternElement(2.0f, "2_2", TileBehavior.TileTypes.eTap, 2f, true),
        });
        
    /// <summary>
    /// The order of steps matters: the strike outcome is handled first, then a life loss may
    /// redirect nDialogSequence, then the dialog branches run, and only then patterns.
    /// </summary>
    override public LevelEvent GetNextEvent()
    {
        if(bIsAttackRound)
        {
            bIsAttackRound = false;

            // Integer Random.Range excludes its maximum, so UpdateSequence gets 2 or 3. A strike
            // that cost the enemy life calls InitSequence(8) instead, the value used at level
            // start.
            if(false == m_bEnnemyLostLifeInRound)
            {
                UpdateSequence(2 + UnityEngine.Random.Range(0, 2));
            }
            else
            {
                InitSequence(8);
            }
        }
        

        // Life 2 jumps to the mid-fight line and life 0 to the closing dialog. Life 1 sets no
        // state, so no dialog plays then.
        if(m_bEnnemyLostLifeInRound)
        {
            if (ennemyCurrentLife == 2 )
            {
                nDialogSequence = 10;
            }
            else if(ennemyCurrentLife == 0)
            {
                nDialogSequence = 20;
            }
        }
        
        if (nDialogSequence == 0)
        {
            InitSequence(8);

            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L1_1_1,
            	"Right"
            	);
        }
        if(nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L1_1_2,
            	"Left"
            	);
        }
        if(nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L1_1_3,
            	"Right"
            	);
        }
        // After this single line the state is 11, which has no branch, so play returns to patterns
        // on the next call.
        if (nDialogSequence == 10)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L1_2,
            	"Right"
            	);
        }
        if (nDialogSequence == 20)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	ennemyTexture, 
            	CaptionsProvider.Current.Dialog_W1_L1_3_1,
            	"Right"
            	);
        }
        if(nDialogSequence == 21)
        {
            nDialogSequence++;
            return new LevelDialogEvent(
            	playerTexture, 
            	CaptionsProvider.Current.Dialog_W1_L1_3_2,
            	"Left"
            	);
        }
        // The scene change is handed to ingameGUI as a lambda, not run here. The state stays 22,
        // so every later call repeats this and returns null.
        if (nDialogSequence == 22)
        {
            ingameGUI.SetFinalAction(() =>
            {
                // The next scene name is saved in PlayerPrefs before the scene is loaded.
                PlayerPrefs.SetString("NextLevel", "World1_Stage2");
                PlayerPrefs.Save();
                Application.LoadLevel("World1_Stage2");

            });

            return null;
        }
        
        // Worked case: with 2 life left, patterns run at 1.5. A life value outside 1 to 3 keeps
        // the default 1.
        float fSpeedFactor = 1;
        if(ennemyCurrentLife == 3) { fSpeedFactor = 1.0f; }
        else if(ennemyCurrentLife == 2) { fSpeedFactor = 1.5f; }
        else if(ennemyCurrentLife == 1) { fSpeedFactor = 2.0f; }

        // A spent countdown serves the strike without decrementing and flags the round for the
        // next call.
        if(nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
            return new LevelPatternEvent(levelBoard, patternStrike, fSpeedFactor);
        }
        Pattern[] arrPatterns = {pattern1, pattern2, pattern3, pattern4, pattern5, pattern6, pattern7, pattern8};
        nCountBeforeStrike --;
        return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
    }
}
