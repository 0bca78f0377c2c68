using System;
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
