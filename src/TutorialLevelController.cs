/*
 * Runs a scripted tutorial as an ordered list of dialog and tile-pattern events, and hands out one
 * event for each call to GetNextEvent. A single counter, nNextIndex, chooses the step. Most steps
 * move it forward by one. The checkpoint steps that follow patterns compare playerLifeCount with
 * 3; if the player lost a life, they show a dialog, restore the count and move the counter back so
 * the pattern plays again. Along the way the steps set inherited state: enemy visibility and life,
 * the clean-tiles power flags, and UpdateSequence with counts from 6 down to 0. The last step
 * registers a final action that records and loads the next stage.
 */
using UnityEngine;

public class TutorialLevelController : LevelController
{
	public Texture playerTexture;
	public Texture ennemyTexture;

	/// <summary>
	/// Step counter read by GetNextEvent. It starts at 0 through default field initialization, so
	/// the first call runs the setup branch.
	/// </summary>
	protected int nNextIndex;

	/// <summary>
	/// Each pattern is built once per controller and reused when a checkpoint moves the counter
	/// back, so a replay gets the same Pattern instance.
	/// </summary>
	protected Pattern pattern1 = new Pattern(5f, new PatternElement[]
	{
		new TilePatternElement(0f, "2_2", TileBehavior.TileTypes.eTap, 4f, false, -1)
	}, -1);

	protected Pattern pattern2 = new Pattern(7f, new PatternElement[]
	{
		new TilePatternElement(0f, "2_2", TileBehavior.TileTypes.eToUp, 6f, false, -1)
	}, -1);

	protected Pattern pattern3 = new Pattern(8f, new PatternElement[]
	{
		new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_0", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "1_4", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_4", TileBehavior.TileTypes.eTap, 7f, false, -1)
	}, -1);

	protected Pattern pattern4 = new Pattern(8f, new PatternElement[]
	{
		new TilePatternElement(0f, "2_1", TileBehavior.TileTypes.eToUp, 7f, false, -1),
		new TilePatternElement(0f, "1_2", TileBehavior.TileTypes.eToLeft, 7f, false, -1),
		new TilePatternElement(0f, "3_2", TileBehavior.TileTypes.eToRight, 7f, false, -1),
		new TilePatternElement(0f, "2_3", TileBehavior.TileTypes.eToDown, 7f, false, -1)
	}, -1);

	/// <summary>
	/// Unlike the other patterns, this one passes 0 or 1 as each element's last argument and 0 as
	/// the pattern's last argument instead of -1.
	/// </summary>
	protected Pattern pattern5 = new Pattern(4f, new PatternElement[]
	{
		new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap, 3f, false, 0),
		new TilePatternElement(0f, "3_0", TileBehavior.TileTypes.eTap, 3f, false, 1),
		new TilePatternElement(0f, "1_4", TileBehavior.TileTypes.eTap, 3f, false, 1),
		new TilePatternElement(0f, "3_4", TileBehavior.TileTypes.eTap, 3f, false, 0)
	}, 0);

	protected Pattern pattern6 = new Pattern(10f, new PatternElement[]
	{
		new TilePatternElement(0f, "1_0", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "2_0", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_0", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "1_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "2_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "0_2", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "1_2", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "2_2", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_2", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "4_2", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "0_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "1_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "2_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "4_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "1_4", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "2_4", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "3_4", TileBehavior.TileTypes.eTap, 7f, false, -1)
	}, -1);

	/// <summary>
	/// Its fifth element differs from the rest: a first argument of 1f, a third argument of 2f and
	/// a true flag.
	/// </summary>
	protected Pattern pattern7 = new Pattern(10f, new PatternElement[]
	{
		new TilePatternElement(0f, "0_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "0_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "4_1", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(0f, "4_3", TileBehavior.TileTypes.eTap, 7f, false, -1),
		new TilePatternElement(1f, "2_2", TileBehavior.TileTypes.eTap, 2f, true, -1)
	}, -1);

	/// <summary>
	/// Called repeatedly by the base class. Each call returns one event and updates nNextIndex, and
	/// null means there are no events. The branches are checked in counter order.
	/// </summary>
	public override LevelEvent GetNextEvent()
	{
		if (nNextIndex == 0)
		{
			// InitSequence(6) runs only here. Later steps only call UpdateSequence, counting down
			// as the tutorial progresses.
			InitSequence(6);
			UpdateSequence(6);

			isEnnemyVisible = true;
			ennemyMaxLife = 3;
			ennemyCurrentLife = 3;

			++nNextIndex;
			return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W1_T_1, "Left");
		}
		if (nNextIndex == 1)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_2, "Right");
		}
		if (nNextIndex == 2)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_3, "Right");
		}
		if (nNextIndex == 3)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_4, "Right");
		}
		if (nNextIndex == 4)
		{
			++nNextIndex;
			return new LevelPatternEvent(levelBoard, pattern1, 1f);
		}

		if (nNextIndex == 5)
		{
			// The step checks for exactly 3 lives, so losing any life during pattern1 counts as
			// failure. For example, one hit leaves 2 lives, the counter goes back to 4, the next
			// call returns pattern1 again, and this check runs once more. Resetting the count to 3
			// keeps the next attempt's check valid.
			if (playerLifeCount != 3)
			{
				nNextIndex = 4;
				playerLifeCount = 3;
				return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_5, "Right");
			}
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_6, "Right");
		}

		if (nNextIndex == 6)
		{
			UpdateSequence(5);
			++nNextIndex;
			return new LevelPatternEvent(levelBoard, pattern2, 1f);
		}
		if (nNextIndex == 7)
		{
			if (playerLifeCount != 3)
			{
				nNextIndex = 6;
				playerLifeCount = 3;
				return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_7, "Right");
			}
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_8, "Right");
		}

		if (nNextIndex == 8)
		{
			UpdateSequence(4);
			++nNextIndex;
			return new LevelPatternEvent(levelBoard, pattern3, 1f);
		}
		// Patterns 3 and 4 run back to back with no check between them. The checkpoint at step 10
		// moves the counter back to 8, so both patterns replay after a failure.
		if (nNextIndex == 9)
		{
			UpdateSequence(3);
			++nNextIndex;
			return new LevelPatternEvent(levelBoard, pattern4, 1f);
		}
		if (nNextIndex == 10)
		{
			if (playerLifeCount != 3)
			{
				nNextIndex = 8;
				playerLifeCount = 3;
				return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_9, "Right");
			}
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_10, "Right");
		}

		if (nNextIndex == 11)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_11, "Right");
		}
		if (nNextIndex == 12)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_12, "Right");
		}

		if (nNextIndex == 13)
		{
			UpdateSequence(2);
			++nNextIndex;
			return new LevelPatternEvent(levelBoard, pattern5, 1f);
		}
		if (nNextIndex == 14)
		{
			if (playerLifeCount != 3)
			{
				nNextIndex = 13;
				playerLifeCount = 3;
				return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_13, "Right");
			}
			++nNextIndex;
			// The clean-tiles power is granted here, right before pattern6. Pattern6 is the only
			// pattern given a 1.5f value instead of 1f.
			isCleanTilesPowerEnabled = true;
			isCleanTilesPowerAvailable = true;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_14, "Right");
		}

		if (nNextIndex == 15)
		{
			UpdateSequence(1);
			++nNextIndex;
			return new LevelPatternEvent(levelBoard, pattern6, 1.5f);
		}
		if (nNextIndex == 16)
		{
			if (playerLifeCount != 3)
			{
				nNextIndex = 15;
				playerLifeCount = 3;
				// Both flags are set again on failure because the power may have been used during
				// the failed attempt.
				isCleanTilesPowerEnabled = true;
				isCleanTilesPowerAvailable = true;
				return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_15, "Right");
			}
			// The power is turned off before the final round, so pattern7 must be played without
			// it.
			isCleanTilesPowerEnabled = false;
			isCleanTilesPowerAvailable = false;
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_16, "Right");
		}

		if (nNextIndex == 17)
		{
			// This step does not advance until m_bEnnemyLostLifeInRound is true. Until then every
			// call returns pattern7 again and calls UpdateSequence(0) again.
			UpdateSequence(0);
			if (m_bEnnemyLostLifeInRound)
			{
				++nNextIndex;
				return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_17, "Right");
			}
			return new LevelPatternEvent(levelBoard, pattern7, 1f);
		}

		if (nNextIndex == 18)
		{
			// The sequence count goes back to 6 for the closing dialogs.
			UpdateSequence(6);
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_18, "Right");
		}
		if (nNextIndex == 19)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_19, "Right");
		}
		if (nNextIndex == 20)
		{
			++nNextIndex;
			return new LevelDialogEvent(ennemyTexture, CaptionsProvider.Current.Dialog_W1_T_20, "Right");
		}
		if (nNextIndex == 21)
		{
			++nNextIndex;
			return new LevelDialogEvent(playerTexture, CaptionsProvider.Current.Dialog_W1_T_21, "Left");
		}
		// The counter never moves past 22. Every later call registers the final action again and
		// returns null.
		if (nNextIndex == 22)
		{
			ingameGUI.SetFinalAction(delegate
			{
				// The "NextLevel" key is saved before the scene changes. PlayerPrefs.Save writes
				// it to storage so the value is kept even if loading the scene ends this object.
				PlayerPrefs.SetString("NextLevel", "World1_Stage1");
				PlayerPrefs.Save();
				Application.LoadLevel("World1_Stage1");
			});
			return null;
		}
		// Reached only for counter values that no branch above handles, such as negative ones.
		return null;
	}
}
