// Stand-in for the Unity engine: the application, its saved preferences, time and the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		English,
		French
	}

	public static class Application
	{
		internal static string s_strPendingLevel;

		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// Set once Quit is called; the Player then ends.
		/// </summary>
		public static bool isQuitting { get; internal set; }

		/// <summary>
		/// French when the process's UI culture is French, English otherwise.
		/// </summary>
		public static SystemLanguage systemLanguage
		{
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr" ? SystemLanguage.French : SystemLanguage.English; }
		}

		/// <summary>
		/// The scene is replaced after the current frame.
		/// </summary>
		public static void LoadLevel(string strName)
		{
			s_strPendingLevel = strName;
		}

		public static void Quit()
		{
			PlayerPrefs.Save();
			isQuitting = true;
		}
	}

	/// <summary>
	/// Kept in a file, one key a line, read back on the next run.
	/// </summary>
	public static class PlayerPrefs
	{
		private static string s_strPath = "player.prefs";
		private static Dictionary<string, string> s_mapValues;

		public static string FilePath
		{
			get { return s_strPath; }
			set
			{
				s_strPath = value;
				s_mapValues = null;
			}
		}

		private static Dictionary<string, string> Values
		{
			get
			{
				if (s_mapValues == null)
				{
					s_mapValues = new Dictionary<string, string>();
					if (File.Exists(s_strPath))
					{
						foreach (string strLine in File.ReadAllLines(s_strPath))
						{
							int nTab = strLine.IndexOf('\t');
							if (nTab > 0)
								s_mapValues[strLine.Substring(0, nTab)] = strLine.Substring(nTab + 1);
						}
					}
				}
				return s_mapValues;
			}
		}

		public static bool HasKey(string strKey)
		{
			return Values.ContainsKey(strKey);
		}

		public static void DeleteKey(string strKey)
		{
			Values.Remove(strKey);
		}

		public static string GetString(string strKey)
		{
			string strValue;
			return Values.TryGetValue(strKey, out strValue) ? strValue : string.Empty;
		}

		public static void SetString(string strKey, string strValue)
		{
			Values[strKey] = strValue;
		}

		public static int GetInt(string strKey)
		{
			int nValue;
			return int.TryParse(GetString(strKey), out nValue) ? nValue : 0;
		}

		public static void SetInt(string strKey, int nValue)
		{
			Values[strKey] = nValue.ToString(CultureInfo.InvariantCulture);
		}

		public static void Save()
		{
			File.WriteAllLines(s_strPath, Values.Select(item => item.Key + "\t" + item.Value));
		}
	}

	public static class Time
	{
		private static float s_fDeltaTime;
		private static float s_fTime;

		public static float timeScale = 1;

		public static float time { get { return s_fTime; } }
		public static float deltaTime { get { return s_fDeltaTime; } }

		internal static void Advance(float fRealDelta)
		{
			s_fDeltaTime = fRealDelta * timeScale;
			s_fTime += s_fDeltaTime;
		}

		internal static void Reset()
		{
			s_fDeltaTime = 0;
			s_fTime = 0;
			timeScale = 1;
		}
	}

	public static class Debug
	{
		public static void LogError(object refMessage)
		{
			Console.Error.WriteLine(refMessage);
		}
	}
}
