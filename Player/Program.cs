using System;
using UnityEngine;

namespace Player
{
	/// <summary>
	/// The program's start: dotnet run --project Player [-- SCENE] [--prefs PATH] [--screen W H].
	/// Reads one command a line from standard input and prints what it shows.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] arrArgs)
		{
			string strScene = "Splash";
			string strPrefs = "player.prefs";
			for (int i = 0; i < arrArgs.Length; i++)
			{
				if (arrArgs[i] == "--prefs" && i + 1 < arrArgs.Length)
					strPrefs = arrArgs[++i];
				else if (arrArgs[i] == "--screen" && i + 2 < arrArgs.Length)
				{
					Screen.width = int.Parse(arrArgs[++i]);
					Screen.height = int.Parse(arrArgs[++i]);
				}
				else
					strScene = arrArgs[i];
			}
			Game.Start(strScene, strPrefs);
			string strLine;
			while (!Application.isQuitting && (strLine = Console.ReadLine()) != null)
			{
				string strOutput = Game.Run(strLine);
				Console.Write(strOutput.Length == 0 || strOutput.EndsWith("\n") ? strOutput : strOutput + "\n");
			}
			return 0;
		}
	}
}
