/*
 * Exercises the splash, main menu, cutscene and trial-over scenes with the same Play helpers. The
 * tests check the labels and buttons Look shows, the loaded scene and the saved preferences. One
 * test instead starts the Player as a separate dotnet process, so that the caption language can be
 * set through the process environment.
 */
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class MenuTests : Play
	{
		[Fact]
		public void SplashClipEndsInMainMenu()
		{
			Open("Splash");
			Assert.Equal("Splash", Scene);
			Do("wait 3");
			Assert.Equal("MainMenu", Scene);
		}

		[Fact]
		public void MainMenuShowsTitlesCaptionAndNextTipAndSavesDefaults()
		{
			Open("MainMenu");
			string strPage = Look();
			Assert.Contains("label: The Chronicles of Estrana", strPage);
			Assert.Contains("label: Chapter 1: The Soul Stealer", strPage);
			Assert.Contains("Full version", strPage);
			Assert.Contains("You like challenge?", strPage);
			// Opening the main menu alone writes these defaults.
			Assert.Equal("On", Saved("Options_Music"));
			Assert.Equal("On", Saved("Options_Sound"));
			Assert.Equal("On", Saved("Options_Light"));
			Assert.Equal("1", Saved("Options_Difficulty"));
			// Going to About and back moves the tip on from the challenge one to the next hint.
			Do("click about");
			Do("click return");
			Assert.DoesNotContain("You like challenge?", Look());
			Assert.Contains("Hint: The light flickering", Look());
		}

		[Fact]
		public void NewGameWithoutSavedLevelLoadsIntroAndHidesContinue()
		{
			Open("MainMenu");
			Assert.DoesNotContain("button: Continue", Look());
			Do("click new game");
			Assert.Equal("Cutscene_W0", Scene);
		}

		[Fact]
		public void NewGameWithSavedLevelAsksFirst()
		{
			Open("MainMenu", "NextLevel\tWorld1_Stage2");
			Do("click new game");
			Assert.Contains("Abandon the current game", Look());
			Do("click no");
			Assert.Contains("button: New game", Look());
			Assert.Equal("World1_Stage2", Saved("NextLevel"));
			Do("click new game");
			Do("click yes");
			Assert.Equal("Cutscene_W0", Scene);
			// Accepting clears the saved level, which is what hides Continue in a fresh menu.
			Assert.Null(Saved("NextLevel"));
		}

		[Fact]
		public void ContinueLoadsSavedLevel()
		{
			Open("MainMenu", "NextLevel\tCutscene_W3_L1");
			Do("click continue");
			Assert.Equal("Cutscene_W3_L1", Scene);
		}

		[Fact]
		public void DifficultyStepsMediumHardMediumAndIsSaved()
		{
			Open("MainMenu");
			Assert.Contains("button: Difficulty: Normal", Look());
			// Difficulty starts at 1, Normal, and two clicks go to 2, Hard, and back to 1.
			Do("click difficulty");
			Assert.Contains("button: Difficulty: Hard", Look());
			Assert.Equal("2", Saved("Options_Difficulty"));
			Do("click difficulty");
			Assert.Contains("button: Difficulty: Normal", Look());
			Assert.Equal("1", Saved("Options_Difficulty"));
		}

		[Fact]
		public void OptionsToggleSavedAndApplyAtOnce()
		{
			Open("MainMenu");
			Do("click options");
			Do("click music");
			Assert.Equal("Off", Saved("Options_Music"));
			Assert.Contains("muted Music", Look());
			Do("click effects");
			Assert.Equal("Off", Saved("Options_Sound"));
			Do("click light");
			Assert.Equal("Off", Saved("Options_Light"));
			Do("wait 3");
			Light refLight = Engine.Objects.Select(item => item.GetComponent<Light>()).First(item => item != null);
			Assert.Equal(1f, refLight.intensity);
			Do("click music");
			Assert.DoesNotContain("muted Music", Look());
			Do("click return");
			Assert.Contains("button: New game", Look());
		}

		[Fact]
		public void AboutBackAndEscape()
		{
			Open("MainMenu");
			Do("click about");
			Assert.Contains("A game by", Look());
			Do("click return");
			Do("click options");
			// Escape on the options page returns to the main page; only a second Escape, on the
			// main page, quits.
			Do("key escape");
			Assert.Contains("button: New game", Look());
			Assert.False(Application.isQuitting);
			Do("key escape");
			Assert.True(Application.isQuitting);
		}

		[Fact]
		public void CameraPadSwipeMovesCameraAndReleaseBringsItBack()
		{
			Open("MainMenu");
			// A pad swipe shifts the camera one unit along x or z from (0, 8, 0), and it returns
			// within 0.5 s of release.
			Do("swipe pad left");
			Assert.Contains("camera (-1.00, 8.00, 0.00)", Look());
			Do("wait 0.5");
			Assert.Contains("camera (0.00, 8.00, 0.00)", Look());
			Do("swipe pad up");
			Assert.Contains("camera (0.00, 8.00, 1.00)", Look());
		}

		[Theory]
		[InlineData("Cutscene_W0", "World0_Stage1")]
		[InlineData("Cutscene_W1", "Tutorial")]
		[InlineData("Cutscene_W2_L1", "World2_Stage1")]
		[InlineData("Cutscene_W2_L5", "World2_Stage5")]
		[InlineData("Cutscene_W3_L1", "World3_Stage1")]
		[InlineData("Cutscene_W3_L3", "World3_Stage3")]
		[InlineData("Cutscene_W4_L1", "World4_Stage1")]
		[InlineData("Cutscene_W4_L3", "World4_Stage3")]
		[InlineData("Cutscene_W5_L1", "World5_Stage1")]
		[InlineData("Cutscene_W5_L3", "World5_Stage3")]
		[InlineData("Cutscene_W5_L4", "MainMenu")]
		public void CutscenePlaysPagesInOrderToItsNextScene(string strCutscene, string strNext)
		{
			// NextLevel is preset so that the final check shows each cutscene overwrites it, or
			// clears it when it leads to the main menu.
			Open(strCutscene, "NextLevel\tWorld1_Stage1");
			Do("wait 1.5");
			// Of these rows, only Cutscene_W0 shows no Skip button.
			Assert.Equal(strCutscene != "Cutscene_W0", Look().Contains("button: Skip"));
			string strPage = Look();
			// Clicks Continue up to ten times, each click required to change the page, until the
			// scene changes.
			for (int i = 0; i < 10 && Scene == strCutscene; i++)
			{
				Do("click continue");
				Do("wait 1.5");
				string strNewPage = Look();
				Assert.NotEqual(strPage, strNewPage);
				strPage = strNewPage;
			}
			Assert.Equal(strNext, Scene);
			Assert.Equal(strNext == "MainMenu" ? null : strNext, Saved("NextLevel"));
		}

		[Fact]
		public void CutsceneSkipJumpsToClosingStep()
		{
			Open("Cutscene_W4_L1");
			Do("wait 1");
			// Skip jumps to the cutscene's closing step, which loads the stage within 1.5 s.
			Do("click skip");
			Do("wait 1.5");
			Assert.Equal("World4_Stage1", Scene);
		}

		[Fact]
		public void TrialOverInFullVersionGoesToWorld2Stage5()
		{
			Open("TrialOver");
			// Half a second is enough for the trial-over scene to move on and save World2_Stage5
			// as the next level.
			Do("wait 0.5");
			Assert.Equal("World2_Stage5", Scene);
			Assert.Equal("World2_Stage5", Saved("NextLevel"));
		}

		[Fact]
		public void CaptionsFollowSystemLanguage()
		{
			Assert.Contains("Les chroniques d'Estrana", RunPlayer("fr_FR.UTF-8"));
			Assert.Contains("The Chronicles of Estrana", RunPlayer("en_US.UTF-8"));
		}

		private string RunPlayer(string strLanguage)
		{
			// Starts the built Player with dotnet on the main menu and the test's preferences
			// file. LC_ALL is removed because it would override LANG when the locale is chosen.
			ProcessStartInfo refStart = new ProcessStartInfo("dotnet", "\"" + typeof(Player.Game).Assembly.Location + "\" MainMenu --prefs \"" + m_strPrefsPath + "\"");
			refStart.Environment["LANG"] = strLanguage;
			refStart.Environment.Remove("LC_ALL");
			refStart.RedirectStandardInput = true;
			refStart.RedirectStandardOutput = true;
			using (Process refProcess = Process.Start(refStart))
			{
				// Closing input after one look ends the command stream; ReadToEnd then waits until
				// the Player closes its output.
				refProcess.StandardInput.WriteLine("look");
				refProcess.StandardInput.Close();
				string strOutput = refProcess.StandardOutput.ReadToEnd();
				refProcess.WaitForExit();
				return strOutput;
			}
		}
	}
}
