/*
 * Runs one level as a state machine that the caller polls through GetNextEvent, and each call
 * returns a dialog line, a tile pattern for levelBoard, or null. Dialog progress is kept in
 * nDialogSequence. An intro block plays first, and later blocks start when the enemy loses a life;
 * any step with no matching branch falls through to pattern generation. Between dialogs,
 * nCountBeforeStrike goes down once for each random regular pattern. When it reaches zero, a
 * strike pattern chosen by ennemyCurrentLife is returned and bIsAttackRound is set. On the next
 * call that flag and m_bEnnemyLostLifeInRound are read first, and they decide whether
 * UpdateSequence or InitSequence is called before anything else.
 */
using UnityEngine;

public class W2L4LevelController : LevelController {

	/// <summary>
	/// Portraits passed to LevelDialogEvent. masterTexture and playerTexture are shown with "Left",
	/// and ennemyTexture with "Right".
	/// </summary>
	public Texture playerTexture;
	public Texture masterTexture;
	public Texture ennemyTexture;
	/// <summary>
	/// Dialog step: 0 to 3 is the intro, 10 to 12 plays after a hit leaves the enemy at 2 lives,
	/// and 20 to 22 after a hit leaves it at 1. Values with no branch, such as 4 or 13, let the
	/// call reach pattern generation.
	/// </summary>
	protected int nDialogSequence;
	/// <summary>
	/// Set on the call that returns a strike pattern, then read and cleared at the start of the
	/// next call.
	/// </summary>
	protected bool bIsAttackRound;

	#region Patterns
	/// <summary>
	/// Each element names a tile as two digits from 0 to 4 joined by an underscore, and elements
	/// are listed in non-decreasing order of their first value. This one alternates cells mirrored
	/// through the center and ends on "2_2".
	/// </summary>
	protected Pattern pattern1_1 = new Pattern(6,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(0.5f, 	"4_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(1f, 	"1_1", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(1.5f, 	"3_3", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(2f, 	"4_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(2.5f, 	"0_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(3f, 	"3_1", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(3.5f, 	"1_3", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(4f, 	"2_2", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1)
		}, -1);

	/// <summary>
	/// Works through cells with first digit 0, then first digit 4. The last two elements share the
	/// value 4f.
	/// </summary>
	protected Pattern pattern1_2 = new Pattern(6,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(0.5f, 	"0_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(1f, 	"0_1", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(1.5f, 	"0_3", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(2f, 	"4_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(2.5f, 	"4_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(3f, 	"4_3", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(3.5f, 	"4_1", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(4f, 	"0_2", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(4f, 	"4_2", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1)
		}, -1);

	/// <summary>
	/// Same as pattern1_2 with the two digits of every cell swapped.
	/// </summary>
	protected Pattern pattern1_3 = new Pattern(6,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(0.5f, 	"4_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(1f, 	"1_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(1.5f, 	"3_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(2f, 	"4_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(2.5f, 	"0_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(3f, 	"3_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(3.5f, 	"1_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(4f, 	"2_0", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1),
			new TilePatternElement(4f, 	"2_4", 	TileBehavior.TileTypes.eTap, 1.0f, false, -1)
		}, -1);

	/// <summary>
	/// Passes 0.7f as the fourth argument where the earlier patterns pass 1.0f. It keeps to the
	/// four cells 1_1, 3_1, 1_3 and 3_3 and repeats them.
	/// </summary>
	protected Pattern pattern1_4 = new Pattern(6,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"1_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(0.5f, 	"3_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(1f, 	"1_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(1.5f, 	"1_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(2f, 	"3_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(2.5f, 	"1_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(3f, 	"3_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(3.5f, 	"3_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(4f, 	"1_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(4.5f, 	"3_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1)
		}, -1);

	/// <summary>
	/// Takes 4 as the first argument instead of 6. Its cells come in left and right pairs, moving
	/// from second digit 0 to second digit 4.
	/// </summary>
	protected Pattern pattern1_5 = new Pattern(4,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_0", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(0.5f, 	"4_0", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(1f, 	"1_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(1.5f, 	"3_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(2f, 	"1_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(2.5f, 	"3_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(3f, 	"0_4", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(3.5f, 	"4_4", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1)
		}, -1);

	/// <summary>
	/// Strike used while the enemy has 3 lives. It zigzags: first digit 0 to 4 on second digit 1,
	/// back from 4 to 0 on 2, then 0 to 4 on 3. The bool is true only on the last tile of each run.
	/// </summary>
	protected Pattern strike_1 = new Pattern(8f,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(0.5f, 	"1_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(1f, 	"2_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(1.5f, 	"3_1", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(2f, 	"4_1", 	TileBehavior.TileTypes.eTap, 0.7f, true, -1),
			new TilePatternElement(2.5f, 	"4_2", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(3f, 	"3_2", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(3.5f, 	"2_2", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(4f,	"1_2", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(4.5f, 	"0_2", 	TileBehavior.TileTypes.eTap, 0.7f, true, -1),
			new TilePatternElement(5f, 	"0_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(5.5f, 	"1_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(6f, 	"2_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(6.5f, 	"3_3", 	TileBehavior.TileTypes.eTap, 0.7f, false, -1),
			new TilePatternElement(7f, 	"4_3", 	TileBehavior.TileTypes.eTap, 0.7f, true, -1)
		}, -1);

	/// <summary>
	/// These second-tier patterns join the pool only when ennemyCurrentLife is not 3. Here four
	/// eTap diagonals come at 0f, then four cells around the center at 1f, each with a different
	/// direction type.
	/// </summary>
	protected Pattern pattern2_1 = new Pattern(4,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"1_1", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(0f, 	"3_3", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(0f, 	"3_1", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(0f, 	"1_3", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),

			new TilePatternElement(1f, 	"2_1", 	TileBehavior.TileTypes.eToUp, 3.5f, false, -1),
			new TilePatternElement(1f, 	"1_2", 	TileBehavior.TileTypes.eToLeft, 3.5f, false, -1),
			new TilePatternElement(1f, 	"2_3", 	TileBehavior.TileTypes.eToDown, 3.5f, false, -1),
			new TilePatternElement(1f, 	"3_2", 	TileBehavior.TileTypes.eToRight, 3.5f, false, -1)
		}, -1);
	/// <summary>
	/// Directional corners at 0f, followed by eTap on the four edge midpoints at 1f.
	/// </summary>
	protected Pattern pattern2_2 = new Pattern(4,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_0", 	TileBehavior.TileTypes.eToRight, 3.5f, false, -1),
			new TilePatternElement(0f, 	"4_0", 	TileBehavior.TileTypes.eToLeft, 3.5f, false, -1),
			new TilePatternElement(0f, 	"0_4", 	TileBehavior.TileTypes.eToRight, 3.5f, false, -1),
			new TilePatternElement(0f, 	"4_4", 	TileBehavior.TileTypes.eToLeft, 3.5f, false, -1),

			new TilePatternElement(1f, 	"2_0", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(1f, 	"0_2", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(1f, 	"2_4", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(1f, 	"4_2", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1)
		}, -1);
	/// <summary>
	/// Same layout as pattern2_2, but the corners use eToDown and eToUp.
	/// </summary>
	protected Pattern pattern2_3 = new Pattern(4,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, 	"0_0", 	TileBehavior.TileTypes.eToDown, 3.5f, false, -1),
			new TilePatternElement(0f, 	"4_0", 	TileBehavior.TileTypes.eToDown, 3.5f, false, -1),
			new TilePatternElement(0f, 	"0_4", 	TileBehavior.TileTypes.eToUp, 3.5f, false, -1),
			new TilePatternElement(0f, 	"4_4", 	TileBehavior.TileTypes.eToUp, 3.5f, false, -1),

			new TilePatternElement(1f, 	"2_0", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(1f, 	"0_2", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(1f, 	"2_4", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1),
			new TilePatternElement(1f, 	"4_2", 	TileBehavior.TileTypes.eTap, 2.5f, false, -1)
		}, -1);

	/// <summary>
	/// Strike used at 2 lives: eight directional tiles, one per whole step, spiralling inward from
	/// 0_0. It ends on an eTap at 2_2, the only element whose bool is true.
	/// </summary>
	protected Pattern strike_2 = new Pattern(10f,			// 0 
		new PatternElement[] {
			new TilePatternElement(0f, "0_0", 	TileBehavior.TileTypes.eToDown, 1.0f, false, -1),
			new TilePatternElement(1f, "0_4", 	TileBehavior.TileTypes.eToRight, 1.0f, false, -1),
			new TilePatternElement(2f, "4_4", 	TileBehavior.TileTypes.eToUp, 1.0f, false, -1),
			new TilePatternElement(3f, "4_1", 	TileBehavior.TileTypes.eToLeft, 1.0f, false, -1),

			new TilePatternElement(4f, "1_1", 	TileBehavior.TileTypes.eToDown, 1.0f, false, -1),
			new TilePatternElement(5f, "1_3", 	TileBehavior.TileTypes.eToRight, 1.0f, false, -1),
			new TilePatternElement(6f, "3_3", 	TileBehavior.TileTypes.eToUp, 1.0f, false, -1),
			new TilePatternElement(7f, "3_2", 	TileBehavior.TileTypes.eToLeft, 1.0f, false, -1),

			new TilePatternElement(8f, "2_2", 	TileBehavior.TileTypes.eTap, 1.0f, true, -1)
		}, -1);
	#endregion

	#region Overridden Methods
	/// <summary>
	/// All data comes from field initializers. nDialogSequence starts at 0 and bIsAttackRound at
	/// false, so the first GetNextEvent call plays the intro.
	/// </summary>
	public W2L4LevelController() {

	}

	#region function initialization
	/// <summary>
	/// Each call first settles the previous strike, then picks a dialog block, returns a dialog
	/// line if one matches, and otherwise returns a strike or regular pattern.
	/// </summary>
	public override LevelEvent GetNextEvent() {
		if (bIsAttackRound) {
			if(!m_bEnnemyLostLifeInRound) {
				// The int overload of Random.Range excludes its upper bound, so this passes 3, 4
				// or 5 when the strike left the enemy unhurt.
				UpdateSequence(3 + UnityEngine.Random.Range(0,3));
				bIsAttackRound = false;
			}
			else {
				// A hit during the strike restarts with InitSequence(10) instead. Both branches
				// clear the flag before the dialog checks below, which read the same hit flag.
				InitSequence(10);
				bIsAttackRound = false;
			}
		}

		// Maps the life left after a hit to a dialog block: 2 gives 10 and 1 gives 20.
		if (m_bEnnemyLostLifeInRound) {
			if (ennemyCurrentLife == 2)
				nDialogSequence = 10;
			if (ennemyCurrentLife == 1)
				nDialogSequence = 20;
		}
		else if (ennemyCurrentLife == 1 && nCountBeforeStrike == 1) {
			nDialogSequence = 30;
		}
	#endregion
		// Step 0 opens the level. It calls InitSequence(10) and shows the enemy before the first
		// line is returned.
		if (nDialogSequence == 0) {
			InitSequence(10);
			isEnnemyVisible = true;
			nDialogSequence++;
			return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L4_1_1, "Left");
		}
		else if (nDialogSequence == 1) {
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L4_1_2, "Right");
		}
		else if (nDialogSequence == 2) {
			nDialogSequence++;
			return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L4_1_3, "Left");
		}
		else if (nDialogSequence == 3) {
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L4_1_4, "Right");
		}
		else if (nDialogSequence == 10) {
			nDialogSequence++;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W2_L4_2_1, "Right");
		}
		else if (nDialogSequence == 11) {
			nDialogSequence++;
			return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L4_2_2, "Left");
		}
		else if (nDialogSequence == 12) {
			nDialogSequence++;
			return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L4_2_3, "Left");
		}
		else if (nDialogSequence == 20) {
			nDialogSequence++;
			return new LevelDialogEvent(masterTexture, CaptionsProvider.Current.Dialog_W2_L4_3_1, "Left");
		}
		else if (nDialogSequence == 21) {
			nDialogSequence++;
			return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W2_L4_3_2, "Left");
		}
		else if (nDialogSequence == 22) {
			// Step 22 does not advance. It registers an action on ingameGUI that stores
			// "Cutscene_W2_L5" under "NextLevel", saves PlayerPrefs and loads that scene, and the
			// null return means this call yields no event.
			ingameGUI.SetFinalAction(() => {
				PlayerPrefs.SetString("NextLevel", "Cutscene_W2_L5");
				PlayerPrefs.Save();
				Application.LoadLevel("Cutscene_W2_L5");
			});
			return null;
		}
	#region generate pattern + updateRemaining
		// Default speed. Only the branch with the widest pool, taken when life is neither 3 nor 2,
		// raises it to 1.2f.
		float fSpeedFactor = 1.1f;
		// A zero count means the strike is due. The flag makes the next call check whether the
		// enemy was hit.
		if (nCountBeforeStrike == 0) {
			bIsAttackRound = true;
			if(ennemyCurrentLife == 3) {
				return new LevelPatternEvent(levelBoard, strike_1, fSpeedFactor);
			}
			else if (ennemyCurrentLife == 2) {
				return new LevelPatternEvent(levelBoard, strike_2, fSpeedFactor);
			}
			else {
				// Below 2 lives no strike pattern exists, so MainMenu is loaded and control
				// reaches the final return null.
				Application.LoadLevel("MainMenu");
			}
		}
		else {
			Pattern [] arrPatterns = null;
			if(ennemyCurrentLife == 3) {
				arrPatterns = new Pattern [] {
					pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5
				};
			}
			else if (ennemyCurrentLife == 2) {
				// At 2 lives the pool grows from five patterns to eight.
				arrPatterns = new Pattern [] {
					pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5,
					pattern2_1, pattern2_2, pattern2_3
				};
			}
			else {
				fSpeedFactor = 1.2f;
				arrPatterns = new Pattern [] {
					pattern1_1, pattern1_2, pattern1_3, pattern1_4, pattern1_5,
					pattern2_1, pattern2_2, pattern2_3
				};
			}
			// The count drops before the pattern is returned. Starting from 3, three calls return
			// regular patterns (3→2→1→0), and the fourth sees 0 and returns a strike, unless a
			// dialog takes a turn first.
			nCountBeforeStrike--;
			return new LevelPatternEvent(levelBoard, GetRandomItem(arrPatterns), fSpeedFactor);
		}
	#endregion
		// Reached only from the MainMenu branch.
		return null;
	}
	#endregion
}
