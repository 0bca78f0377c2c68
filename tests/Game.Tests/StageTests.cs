/*
 * Drives stages through the shared Play helpers and checks scene changes, saved progress, lives,
 * enemy life and bonus timings. Each test first calls Open with difficulty 1 in the preferences,
 * then mixes Look, Do and PlayUntil. PlayUntil taps tiles on its own, so whatever a test must do
 * by hand happens after PlayUntil returns with its condition met. Assertions read the look text,
 * LevelController fields or the NextLevel key the game writes to the preferences file.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StageTests : Play
	{
		[Theory]
		[InlineData("World1_Stage1", "World1_Stage2")]
		[InlineData("World1_Stage2", "World1_Stage3")]
		[InlineData("World1_Stage3", "Cutscene_W2_L1")]
		[InlineData("World2_Stage1", "World2_Stage2")]
		[InlineData("World2_Stage2", "World2_Stage3")]
		[InlineData("World2_Stage3", "World2_Stage4")]
		[InlineData("World2_Stage4", "Cutscene_W2_L5")]
		[InlineData("World2_Stage5", "Cutscene_W3_L1")]
		[InlineData("World3_Stage1", "World3_Stage2")]
		[InlineData("World3_Stage2", "Cutscene_W3_L3")]
		[InlineData("World3_Stage3", "World3_Stage4")]
		[InlineData("World3_Stage4", "Cutscene_W4_L1", "hurtEnnemyPowerButtonStyle")]
		[InlineData("World4_Stage1", "World4_Stage2")]
		[InlineData("World4_Stage2", "Cutscene_W4_L3")]
		[InlineData("World4_Stage3", "World4_Stage4")]
		[InlineData("World4_Stage4", "Cutscene_W5_L1")]
		[InlineData("World5_Stage1", "World5_Stage2")]
		[InlineData("World5_Stage2", "Cutscene_W5_L3")]
		[InlineData("World5_Stage3", "Cutscene_W5_L4")]
		public void StagePlayedRightReachesItsEnd(string strStage, string strNext, string strPower = null)
		{
			// Each preferences line is key, tab, value, the same format Saved reads back.
			Open(strStage, "Options_Difficulty\t1");
			// The condition never holds, so this returns only when the scene changes or 1200
			// seconds pass; a given power style is clicked whenever it shows while tiles wait.
			PlayStage(strPower);
			Assert.Equal(strNext, Scene);
			Assert.Equal(strNext, Saved("NextLevel"));
		}
	
		[Fact]
		public void World0Stage1IsAScriptedLossThatEndsWhenLivesRunOut()
		{
			Open("World0_Stage1", "Options_Difficulty\t1");
			HashSet<string> setSeen = new HashSet<string>();
			// Time.time here is total game time, not time since Open; no tile is ever tapped, so
			// the stage goes on until the lives run out.
			while (Scene == "World0_Stage1" && Time.time < 600)
			{
				string strLook = Look();
				setSeen.UnionWith(strLook.Split('\n'));
				Do(strLook.Contains("button: Continue") ? "click continue" : "wait 0.5");
			}
			Assert.Contains("label: Noooooooo!!!", setSeen);
			Assert.Equal("Cutscene_W1", Scene);
			Assert.Equal("Cutscene_W1", Saved("NextLevel"));
		}
	
		[Fact]
		public void World3Stage4StrikesAgainAfterAMissedOne()
		{
			Open("World3_Stage4", "Options_Difficulty\t1");
			// The condition is checked before any tap, so this stops with the counter-strike tile
			// still untouched, and waiting 3 seconds lets it pass as missed.
			PlayUntil(item => item.Contains("counter-strike"));
			Do("wait 3");
			Assert.Equal(3, Controller.ennemyCurrentLife);
			// The second run must meet another counter-strike within 300 seconds; the returned set
			// holds every line seen, including the one that ended the run.
			Assert.Contains("tile 2_2 tap counter-strike", PlayUntil(item => item.Contains("counter-strike"), 300));
		}

		[Fact]
		public void BonusAppearsOnFreeTileAndATapGivesItsGift()
		{
			Open("World1_Stage1", "Options_Difficulty\t1");
			Do("wait 1.5");
			Do("click skip");
			PlayUntil(item => item.Contains("button: cleanTilesPowerButtonStyle") && item.Contains("tile "));
			Do("click cleanTilesPowerButtonStyle");
			Assert.DoesNotContain("tile ", Look());
			Assert.DoesNotContain("button: cleanTilesPowerButtonStyle", Look());
			Do("tap 0_0");
			Assert.Equal(2, Controller.playerLifeCount);
			float fStart = Time.time;
			// The bonus must show 13.5 to 23 seconds from here; PlayUntil keeps tapping tiles
			// meanwhile but skips any tile named on a bonus line.
			PlayUntil(item => item.Contains("bonus "), 30);
			Assert.InRange(Time.time - fStart, 13.5f, 23f);
			string[] arrLines = Look().Split('\n');
			string[] arrBonus = arrLines.Single(item => item.StartsWith("bonus ")).Split(' ');
			Assert.DoesNotContain(arrLines, item => item.StartsWith("tile " + arrBonus[1] + " "));
			Do("tap " + arrBonus[1]);
			// The bonus line reads bonus, tile, kind: a Life kind raises lives from 2 to 3, any
			// other kind brings back the clean power button.
			if (arrBonus[2] == "Life")
				Assert.Equal(3, Controller.playerLifeCount);
			else
				Assert.Contains("button: cleanTilesPowerButtonStyle", Look());
			Do("wait 0.5");
			Assert.DoesNotContain("bonus ", Look());
		}

		[Fact]
		public void BonusLeftAloneGoesWhenItsTimeEnds()
		{
			Open("World1_Stage1", "Options_Difficulty\t1");
			Do("wait 1.5");
			Do("click skip");
			PlayUntil(item => item.Contains("bonus "), 30);
			float fStart = Time.time;
			// PlayUntil never taps the bonus tile, so the bonus can only leave when its time ends.
			PlayUntil(item => !item.Contains("bonus "), 10);
			Assert.InRange(Time.time - fStart, 0.1f, 5.5f);
		}

		[Fact]
		public void PowersClearHealAndHurtOnlyWhileAPatternRuns()
		{
			Open("World4_Stage1", "Options_Difficulty\t1");
			Do("wait 1.5");
			// Clicked before any pattern runs, the heal power does nothing and its button stays.
			Do("click healPowerButtonStyle");
			Assert.Contains("button: healPowerButtonStyle", Look());
			Do("click skip");
			PlayUntil(item => item.Contains("tile "));
			Do("tap 2_2");
			Do("tap 2_2");
			// The two taps on 2_2 must leave the player at 2 lives, which the heal below raises to
			// 3.
			Assert.Equal(2, Controller.playerLifeCount);
			PlayUntil(item => item.Contains("tile "));
			Do("click healPowerButtonStyle");
			Assert.Equal(3, Controller.playerLifeCount);
			Assert.DoesNotContain("button: healPowerButtonStyle", Look());
			Do("click hurtEnnemyPowerButtonStyle");
			Assert.Equal(5, Controller.ennemyCurrentLife);
			PlayUntil(item => item.Contains("tile "));
			Do("click cleanTilesPowerButtonStyle");
			Assert.DoesNotContain("tile ", Look());
			// With heal, hurt and clean each used, no power button of any style remains.
			Assert.DoesNotContain("PowerButtonStyle", Look());
		}
	}
}
