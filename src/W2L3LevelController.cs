/*
 * Runs one level: each GetNextEvent call returns an intro or outro dialog line, a single pattern
 * for levelBoard, or null after the exit to World2_Stage4 is registered. The nDialogSequence
 * counter steps through the dialog. Between the intro and outro, the inherited nCountBeforeStrike
 * is decremented per regular pattern until patternStrike is due. bIsAttackRound then makes the
 * next call feed UpdateSequence or InitSequence depending on whether the enemy lost a life.
 */
using UnityEngine;
using System;

public class W2L3LevelController : LevelController
{

    override public LevelEvent GetNextEvent()
    {

        if (bIsAttackRound)
        {
            if (!m_bEnnemyLostLifeInRound)
            {
                // Missed strike. Random.Range(0, 3) yields 0, 1 or 2, so UpdateSequence gets 3 to
                // 5.
                UpdateSequence(3 + UnityEngine.Random.Range(0, 3));
                bIsAttackRound = false;
            }
            else
            {
                // Hit. For example, life 2 gives 16 - 4 = 12, and life 1 gives 14.
                InitSequence(16 - 2 * ennemyCurrentLife);
                bIsAttackRound = false;
            }
        }
        // Evaluated before the dialog steps so the final hit switches straight to the outro on
        // this call.
        if (m_bEnnemyLostLifeInRound && ennemyCurrentLife == 0)
        {
            nDialogSequence = 20;
        }

        // Initialize level, step by step
        if (nDialogSequence == 0)
        {
            InitSequence(10);
            nDialogSequence++;
            return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L3_1_1, "Left");
        }
        if (nDialogSequence == 1)
        {
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L3_1_2, "Left");
        }
        if (nDialogSequence == 2)
        {
            nDialogSequence++;
            return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L3_1_3, "Left");
        }
        if (nDialogSequence == 3)
        {
            // The enemy appears one call before its first line at step 4.
            isEnnemyVisible = true;
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L3_1_4, "Left");
        }
        if (nDialogSequence == 4)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L3_1_5, "Right");
        }

        if (nDialogSequence == 20)
        {
            nDialogSequence++;
            return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L3_2_1, "Right");
        }
        if (nDialogSequence == 21)
        {
            nDialogSequence++;
            return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L3_2_2, "Left");
        }
        if (nDialogSequence == 22)
        {
            // Registers the level change for ingameGUI to run later. The counter stays at 22, so
            // later calls repeat this and return null.
            this.ingameGUI.SetFinalAction(() =>
            {
                PlayerPrefs.SetString("NextLevel", "World2_Stage4");
                PlayerPrefs.Save();
                Application.LoadLevel("World2_Stage4");
            });
            return null;
        }

        /////////// Enter in attack mode
        float fSpeedFactor = 1;
        // This level starts faster than 1: 1.4 at lives 3 and 2, and 1.6 at life 1.
        if (ennemyCurrentLife == 3)
        {
            fSpeedFactor = 1.4f;
        }
        else if (ennemyCurrentLife == 2)
        {
            fSpeedFactor = 1.4f;
        }
        else if (ennemyCurrentLife == 1)
        {
            fSpeedFactor = 1.6f;
        }

        if (nCountBeforeStrike == 0)
        {
            bIsAttackRound = true;
            return new LevelPatternEvent(levelBoard, patternStrike, fSpeedFactor);
        }
        else
        {
            Pattern[] arrPatterns = null;
            // Life 3 draws only from the five single taps. Life 2 and every other life value use
            // the same seven-entry list, which adds the two double taps.
            if (ennemyCurrentLife == 3)
            {
                arrPatterns = new Pattern[]{
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern1_5, 
                };
            }
            else if (ennemyCurrentLife == 2)
            {
                arrPatterns = new Pattern[]{
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern1_5, 
                    pattern2_1, pattern2_2, 
                    
                };
            }
            else
            {
                arrPatterns = new Pattern[]{          
                    pattern1_1, pattern1_2, pattern1_3, pattern1_4, 
                    pattern1_5, 
                    pattern2_1, pattern2_2, 
                };
            }
            nCountBeforeStrike--;
            return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
        }
    }

    public Texture playerTexture, masterTexture, ennemyTexture;

    protected int nDialogSequence = 0;
    protected bool bIsAttackRound = false;

    // Stats
    protected Pattern pattern1_1 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap),
         }
    ); 

    protected Pattern pattern1_2 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap),
         }
    );

    protected Pattern pattern1_3 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "0_2", TileBehavior.TileTypes.eTap),
        }
    );

    protected Pattern pattern1_4 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "4_2", TileBehavior.TileTypes.eTap),
        }
    );

    protected Pattern pattern1_5 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap),
        }
    );


    // Double pattern
    protected Pattern pattern2_1 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "0_2", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement(1f, "4_2", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );
    protected Pattern pattern2_2 = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(1f, "2_0", TileBehavior.TileTypes.eTap, 1.5f),
            new TilePatternElement(1f, "2_4", TileBehavior.TileTypes.eTap, 1.5f),
        }
    );




    // Strike
    protected Pattern patternStrike = new Pattern(
        3f, new PatternElement[] { 
            new TilePatternElement(0.5f, "2_2", TileBehavior.TileTypes.eTap),
            new TilePatternElement(1.5f, "2_0", TileBehavior.TileTypes.eTap, 1, true)
        }
    );

}
