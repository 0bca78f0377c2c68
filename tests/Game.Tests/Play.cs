using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Plays the game through the Player's scenes and commands, with a preferences file of its own.
	/// </summary>
	public abstract class Play : IDisposable
	{
		protected readonly string m_strPrefsPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid() + ".prefs");

		protected Play()
		{
			CultureInfo.CurrentUICulture = new CultureInfo("en-US");
		}

		public void Dispose()
		{
			File.Delete(m_strPrefsPath);
		}

		protected void Open(string strScene, params string[] arrPrefs)
		{
			File.WriteAllLines(m_strPrefsPath, arrPrefs);
			Screen.width = 1024;
			Screen.height = 768;
			Player.Game.Start(strScene, m_strPrefsPath);
		}

		protected string Do(string strCommand)
		{
			string strOutput = Player.Game.Run(strCommand);
			Assert.DoesNotContain("no button", strOutput);
			Assert.DoesNotContain("nothing to touch", strOutput);
			return strOutput;
		}

		protected string Look()
		{
			return Player.Game.Run("look");
		}

		/// <summary>
		/// Plays as a player who continues every dialog and turns over every tile with the awaited
		/// rune, one a step, until the scene changes, the look meets the condition or the time runs
		/// out. Clicks the power button of that style whenever it shows while tiles wait. Returns the
		/// lines seen.
		/// </summary>
		protected HashSet<string> PlayUntil(Func<string, bool> fnDone, float fMaxSeconds = 600, string strPower = null)
		{
			HashSet<string> setSeen = new HashSet<string>();
			string strStart = Scene;
			float fStart = Time.time;
			while (Scene == strStart && Time.time - fStart < fMaxSeconds)
			{
				string strLook = Look();
				string[] arrLines = strLook.Split('\n');
				setSeen.UnionWith(arrLines);
				if (fnDone(strLook))
					break;
				string strAwaited = arrLines.Where(item => item.StartsWith("texture materialSymbol")).Select(item => "rune " + item.Split(' ')[1].Substring(14)).FirstOrDefault();
				HashSet<string> setBonusTiles = new HashSet<string>(arrLines.Where(item => item.StartsWith("bonus ")).Select(item => item.Split(' ')[1]));
				List<string> lstTiles = arrLines.Where(item => item.StartsWith("tile ")).ToList();
				string strTile = lstTiles.FirstOrDefault(item => (strAwaited == null ? !item.Contains(" rune ") : item.EndsWith(strAwaited)) && !setBonusTiles.Contains(item.Split(' ')[1]));
				if (strPower != null && arrLines.Contains("button: " + strPower) && lstTiles.Count > 0)
					Do("click " + strPower);
				else if (strTile != null)
				{
					string[] arrWords = strTile.Split(' ');
					Do(arrWords[2] == "tap" ? "tap " + arrWords[1] : "swipe " + arrWords[1] + " " + arrWords[2]);
				}
				else if (lstTiles.Count == 0 && arrLines.Contains("button: Continue"))
					Do("click continue");
				else
					Player.Game.Frames(1);
			}
			return setSeen;
		}

		protected HashSet<string> PlayStage(string strPower = null)
		{
			return PlayUntil(item => false, 1200, strPower);
		}

		protected LevelController Controller
		{
			get { return GameObject.FindGameObjectWithTag("GameController").GetComponent<LevelController>(); }
		}

		protected string Scene
		{
			get { return Application.loadedLevelName; }
		}

		/// <summary>
		/// What the preferences file holds for the key, or null.
		/// </summary>
		protected string Saved(string strKey)
		{
			if (!File.Exists(m_strPrefsPath))
				return null;
			return File.ReadAllLines(m_strPrefsPath).Where(item => item.StartsWith(strKey + "\t")).Select(item => item.Substring(strKey.Length + 1)).FirstOrDefault();
		}
	}
}
