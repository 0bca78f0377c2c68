/*
 * Plays level scenes end to end through the shared Play helpers. Open loads a scene with saved
 * preferences written as a tab-separated key and value. Do sends text commands such as tap, swipe,
 * click, key and wait. The tests then check Look's text picture, the scene name, saved values and
 * the controller's life counts. Most tests set Options_Difficulty to 2, under which tiles leave
 * the board soonest.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class LevelTests : Play
	{
		[Fact]
		public void TutorialPlaysToWorld1Stage1WithCleanTilesPowerForFullBoard()
		{
			Open("Tutorial");
			Assert.Contains("button: cleanTilesPowerButtonStyle", PlayStage("cleanTilesPowerButtonStyle"));
			Assert.Equal("World1_Stage1", Scene);
			Assert.Equal("World1_Stage1", Saved("NextLevel"));
		}

		[Fact]
		public void TutorialFailedExerciseIsExplainedAndReplayedWithLivesRestored()
		{
			Open("Tutorial", "Options_Difficulty\t2");
			// The tap tile is left to run out. Five seconds later it has cost one of three lives,
			// and 1.5 s after that the failure is explained with the lives back at 3, before
			// Continue replays it.
			PlayUntil(item => item.Contains("tile 2_2 tap"));
			Do("wait 5");
			Assert.Equal(2, Controller.playerLifeCount);
			Do("wait 1.5");
			Assert.Contains("Try again", Look());
			Assert.Equal(3, Controller.playerLifeCount);
			Do("click continue");
			Do("wait 0.1");
			Assert.Contains("tile 2_2 tap", Look());
		}
	
		[Fact]
		public void TilesTurnOnTheirGestureAndAWrongOneCostsOneLifeShakesAndAborts()
		{
			Open("Tutorial", "Options_Difficulty\t2");
			// Waits out the scene's first 1.5 s, in which a lifted swipe costs no life, so that
			// the wrong swipe further down is counted.
			Do("wait 1.5");
			PlayUntil(item => item.Contains("tile 2_2 tap"));
			Do("tap 2_2");
			string strLook = Look();
			Assert.DoesNotContain("tile 2_2", strLook);
			Assert.Contains("sound tileTapSound", strLook);
			PlayUntil(item => item.Contains("tile 2_2 up"));
			Do("swipe 2_2 down");
			Assert.Equal(2, Controller.playerLifeCount);
			Assert.DoesNotContain("tile 2_2", Look());
			// Single requires exactly one ShakeObjectBehavior in the scene after the wrong swipe,
			// and it shakes the object named Board.
			ShakeObjectBehavior refShake = Engine.Objects.Select(item => item.GetComponent<ShakeObjectBehavior>()).Single(item => item != null);
			Assert.Equal("Board", refShake.target.name);
			Do("tap 0_0");
			Assert.Equal(2, Controller.playerLifeCount);
			PlayUntil(item => item.Contains("tile 2_2 up"));
			// The failed exercise comes back with the lives refilled to 3. Tapping the up tile
			// then costs one life, since only a swipe up ends it.
			Assert.Equal(3, Controller.playerLifeCount);
			Do("tap 2_2");
			Assert.Equal(2, Controller.playerLifeCount);
			PlayUntil(item => item.Contains("tile 2_2 up"));
			Do("swipe 2_2 up");
			Assert.DoesNotContain("tile 2_2", Look());
			Do("wait 2");
			Assert.Equal(3, Controller.playerLifeCount);
			Assert.Contains("harder moves", Look());
			// A swipe lifted in the scene's first 1.5 s costs no life, and its tile still ends.
			Open("Sample", "Options_Difficulty\t2");
			Do("click skip");
			Do("tap 0_1");
			Assert.Equal(3, Controller.playerLifeCount);
			Assert.DoesNotContain("tile 0_1", Look());
		}

		[Fact]
		public void HudShowsPortraitsLivesGaugeRuneDialogAndFade()
		{
			Open("Tutorial", "Options_Difficulty\t2");
			string[] arrLines = Look().Split('\n');
			Assert.Contains(arrLines, item => item.StartsWith("texture texturePlayerNormal"));
			Assert.Contains(arrLines, item => item.StartsWith("texture textureEnnemyNormal"));
			Assert.Equal(3, Lives(arrLines, true));
			Assert.Equal(3, Lives(arrLines, false));
			Assert.Contains(arrLines, item => item.StartsWith("texture textureGaugeFill") && item.EndsWith(" 0x14"));
			Assert.Contains(arrLines, item => item.StartsWith("texture textureFadeTexture") && item.Contains("alpha"));
			Assert.Contains(arrLines, item => item.StartsWith("texture playerTexture"));
			Assert.Contains("button: Continue", arrLines);
			Assert.Contains("button: Skip", arrLines);
			PlayUntil(item => item.Contains("tap rune"));
			arrLines = Look().Split('\n');
			Assert.Contains(arrLines, item => item.StartsWith("texture materialSymbol0"));
			Assert.DoesNotContain(arrLines, item => item.StartsWith("texture textureGaugeFill") && item.EndsWith(" 0x14"));
			// Tapping 3_0 while the rune is asked for costs the player one life.
			Do("tap 3_0");
			Assert.Equal(2, Lives(Look().Split('\n'), true));
		}

		/// <summary>
		/// Draws left of x 512, half the default 1024-wide screen, count as player lives and the
		/// rest as the enemy's. In "texture textureLife at 40,20 ...", the fourth word gives x 40,
		/// a player life.
		/// </summary>
		private static int Lives(string[] arrLines, bool bPlayer)
		{
			return arrLines.Count(item => item.StartsWith("texture textureLife at ") && int.Parse(item.Split(' ')[3].Split(',')[0]) < 512 == bPlayer);
		}

		[Fact]
		public void PauseFreezesTimeAndAsksBeforeRestartOrExit()
		{
			Open("World1_Stage1", "Options_Difficulty\t2");
			Do("wait 1");
			Do("click skip");
			PlayUntil(item => item.Contains("tile "));
			Do("key escape");
			Assert.Contains("label: Pause", Look());
			float fTime = Time.time;
			// Keeps the tile lines seen while paused. The tap below aims at the first tile's cell,
			// such as 2_2 from "tile 2_2 tap", and must leave those lines unchanged.
			string strTiles = string.Join("\n", Look().Split('\n').Where(item => item.StartsWith("tile ")));
			Do("wait 2");
			Assert.Equal(fTime, Time.time);
			Do("tap " + strTiles.Split(' ')[1]);
			Assert.Equal(strTiles, string.Join("\n", Look().Split('\n').Where(item => item.StartsWith("tile "))));
			Do("click resume");
			Assert.True(Time.time > fTime);
			LevelController refController = Controller;
			Do("key escape");
			Do("click try again");
			Assert.Contains("really want to restart", Look());
			Do("click no");
			Do("click try again");
			Do("click yes");
			Do("wait 2.5");
			Assert.Equal("World1_Stage1", Scene);
			Assert.NotSame(refController, Controller);
			Do("key escape");
			Do("click exit");
			Assert.Contains("leave the game", Look());
			Do("click yes");
			Do("wait 2.5");
			Assert.Equal("MainMenu", Scene);
		}

		[Fact]
		public void GameOverOffersRetryAndExit()
		{
			Open("World1_Stage1", "Options_Difficulty\t2");
			Do("wait 1");
			Do("click skip");
			Do("wait 30");
			Assert.Contains("label: You failed!", Look());
			Do("click restart");
			Do("wait 2.5");
			Assert.Equal("World1_Stage1", Scene);
			Assert.Equal(3, Controller.playerLifeCount);
			Do("click skip");
			Do("wait 30");
			Do("click give up");
			Do("wait 2.5");
			Assert.Equal("MainMenu", Scene);
		}

		/// <summary>
		/// Each row says whether the tap tile is still up after the wait. At 0 it outlasts 5.5 s,
		/// at 1 it lasts between 4.5 and 5.5 s, and at 2 it lasts under 4.5 s.
		/// </summary>
		[Theory]
		[InlineData("0", 5.5f, true)]
		[InlineData("1", 4.5f, true)]
		[InlineData("1", 5.5f, false)]
		[InlineData("2", 4.5f, false)]
		public void DifficultySlowsPatterns(string strDifficulty, float fWait, bool bStillThere)
		{
			Open("Tutorial", "Options_Difficulty\t" + strDifficulty);
			PlayUntil(item => item.Contains("tile 2_2 tap"));
			// Runs fWait times 30 frames directly, 165 for 5.5 s, so the check falls a fixed
			// number of frames after the tile appeared.
			Player.Game.Frames((int)(fWait * 30));
			Assert.Equal(bStillThere, Look().Contains("tile 2_2 tap"));
		}

		[Fact]
		public void LevelCameraFollowsScreenSize()
		{
			Open("World1_Stage1");
			// The camera follows the screen shape. The default 1024 by 768 screen gives y 1.15,
			// while a tall 480 by 1024 one lifts it to 1.82 and brings z to 0.15.
			Assert.Contains("camera (0.00, 1.15, 0.17)", Look());
			Do("screen 480 1024");
			Assert.Contains("camera (0.00, 1.82, 0.15)", Look());
		}

		[Fact]
		public void SampleLevelPlaysItsDialogsAndCyclesPatterns()
		{
			Open("Sample", "Options_Difficulty\t2");
			Do("wait 1");
			Assert.Contains("Tremblez", Look());
			Do("click continue");
			Assert.Contains("Ouah j'ai peur", Look());
			Do("click continue");
			Do("wait 0.1");
			string strLook = Look();
			Assert.Contains("tile 0_1 down", strLook);
			Assert.Contains("tile 4_3 up", strLook);
			HashSet<string> setSeen = PlayUntil(item => item.Contains("Prends ca"));
			// PlayUntil returns every line seen on the way, so a counter-strike tile that came and
			// went still counts. By then the enemy is down to 2 lives.
			Assert.Contains("tile 2_2 tap counter-strike", setSeen);
			Assert.Equal(2, Controller.ennemyCurrentLife);
			Do("click continue");
			Do("wait 0.1");
			Assert.Contains("tile 0_0 tap rune 0", Look());
		}
	}
}
