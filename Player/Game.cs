/*
 * Runs the game from typed commands. Start clears the engine, points preferences at a file,
 * registers Scenes.Build as the scene builder, loads the first scene and runs one frame. Run then
 * splits each line into a command word and its rest and sends it to a handler. Click and Touch
 * feed GUI clicks and touch phases into the input state, then run frames so their effects get
 * drawn. Look reads back the last frame's GUI draws, the tiles, the bonuses and the sounds. Time
 * moves only through Frames, which stops once Quit has been called, so a quit during a wait or
 * swipe ends it early.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Player
{
	/// <summary>
	/// Does the host's part: runs frames of the scene and turns typed commands into what a player
	/// does, and what a player would see and hear into text.
	/// </summary>
	public static class Game
	{
		/// <summary>
		/// Fixed step for every engine frame; wait divides by it, so wait 1 runs 30 frames.
		/// </summary>
		public const float c_fFrameTime = 1f / 30f;

		/// <summary>
		/// Sets up the engine stand-in and opens the scene.
		/// </summary>
		public static void Start(string strScene, string strPrefsPath)
		{
			// Reset comes first: it empties the objects, time, input, GUI and sound list and
			// clears the quitting flag, so a second Start begins from nothing.
			Engine.Reset();
			// Reset does not touch this static flag, so it is set to false here, before the
			// scene's scripts wake.
			TileBehavior.s_bAreTilesActives = false;
			// Setting the path drops any cached values, so preferences are read from this file on
			// first use.
			PlayerPrefs.FilePath = strPrefsPath;
			// Must be set before LoadScene, which keeps the previous objects when no builder
			// builds the name.
			Engine.SceneBuilder = Scenes.Build;
			Engine.LoadScene(strScene);
			// One frame gives new scripts their Start and fills GUI.LastFrame for the first look.
			Frames(1);
		}

		/// <summary>
		/// A count of zero or less runs no frame; the check comes before each frame, so the frame
		/// in which Quit is called is the last one.
		/// </summary>
		public static void Frames(int nCount)
		{
			for (int i = 0; i < nCount && !Application.isQuitting; i++)
				Engine.Frame(c_fFrameTime);
		}

		/// <summary>
		/// Carries out one command line and returns what it prints.
		/// </summary>
		public static string Run(string strLine)
		{
			// Empty entries are dropped, so runs of spaces separate words and a blank line yields
			// no words at all.
			string[] arrWords = strLine.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (arrWords.Length == 0)
				return string.Empty;
			// The rest keeps its inner spaces, so "click new  game" searches for "new  game" as
			// written.
			string strRest = strLine.Trim().Substring(arrWords[0].Length).Trim();
			switch (arrWords[0])
			{
				case "look":
					return Look();
				case "click":
					return Click(strRest);
				case "key":
					if (strRest != "escape")
						return "no such key: " + strRest;
					Input.PressKey(KeyCode.Escape);
					// Two frames: the one that handles the key, then one that draws what it
					// changed.
					Frames(2);
					return string.Empty;
				case "tap":
					return Touch(strRest, null);
				case "swipe":
					// A swipe needs exactly an ID and a direction; tap passes the whole rest as
					// the ID, with no direction.
					return arrWords.Length == 3 ? Touch(arrWords[1], arrWords[2]) : "swipe ID up|down|left|right";
				case "wait":
					float fSeconds;
					// The invariant culture makes 0.5 parse the same everywhere. The count is
					// rounded: wait 0.5 gives 15 frames, wait 0.01 gives none, and a negative wait
					// runs none.
					if (!float.TryParse(strRest, NumberStyles.Float, CultureInfo.InvariantCulture, out fSeconds))
						return "wait SECONDS";
					Frames((int)Math.Round(fSeconds / c_fFrameTime));
					return string.Empty;
				case "screen":
					int nWidth, nHeight;
					// Both sizes must parse as integers; one frame then lets scripts react to the
					// new size.
					if (arrWords.Length != 3 || !int.TryParse(arrWords[1], out nWidth) || !int.TryParse(arrWords[2], out nHeight))
						return "screen WIDTH HEIGHT";
					Screen.width = nWidth;
					Screen.height = nHeight;
					Frames(1);
					return string.Empty;
				case "quit":
					// Quit saves the preferences and sets isQuitting, which ends Frames and
					// Program's read loop.
					Application.Quit();
					return string.Empty;
			}
			return "unknown command: " + arrWords[0];
		}

		/// <summary>
		/// The component of that type on each object of the scene that has one.
		/// </summary>
		private static IEnumerable<T> Found<T>() where T : Component
		{
			// Engine.Objects leaves out destroyed objects; GetComponent yields at most one T for
			// each object.
			return Engine.Objects.Select(item => item.GetComponent<T>()).Where(item => item != null);
		}

		private static string Caption(GUIDraw refDraw)
		{
			// Text between angle brackets is removed, so "<b>Play</b>" becomes "Play". A button
			// left with no text is named by its style, which Scenes.Add names after the field it
			// fills.
			string strText = Regex.Replace(refDraw.text ?? string.Empty, "<[^>]*>", string.Empty);
			return strText.Length == 0 && refDraw.kind == "button" && refDraw.style != null ? refDraw.style.name : strText;
		}

		private static string Click(string strText)
		{
			// The last matching button drawn in the frame wins. The match is a case-insensitive
			// substring, so "click play" also finds "Replay", and an empty rest matches every
			// button.
			GUIDraw refButton = GUI.LastFrame.LastOrDefault(item => item.kind == "button" && Caption(item).IndexOf(strText, StringComparison.OrdinalIgnoreCase) >= 0);
			if (refButton == null)
				return "no button " + strText;
			GUI.Click(refButton.rect.center);
			// The click's frame, then one that draws what it changed.
			Frames(2);
			return string.Empty;
		}

		/// <summary>
		/// A finger on a tile or an object with a collider: a tap, or a swipe of a fifth of the
		/// screen's width in that direction.
		/// </summary>
		private static string Touch(string strTarget, string strDirection)
		{
			// A tile ID is tried before an object name, and only active objects count.
			TileBehavior refTile = Found<TileBehavior>().FirstOrDefault(item => item.tileId == strTarget && item.gameObject.activeInHierarchy);
			// Without a matching tile, the target is the first active object of that name that
			// also has a Collider.
			GameObject refTarget = refTile != null ? refTile.gameObject : Engine.Objects.FirstOrDefault(item => item.name == strTarget && item.GetComponent<Collider>() != null && item.activeInHierarchy);
			InputManager refInput = Found<InputManager>().FirstOrDefault();
			// The InputManager's camera is needed to turn the target's world position into a
			// screen point.
			if (refTarget == null || refInput == null)
				return "nothing to touch at " + strTarget;
			Collider refCollider = refTarget.GetComponent<Collider>();
			// Aims at the top face of the collider box. A tile at the origin with a collider
			// height of 0.2 is aimed at y 0.1.
			Vector2 ptStart = refInput.mainCamera.WorldToScreenPoint(refTarget.transform.position + refCollider.center + new Vector3(0, refCollider.size.y / 2, 0));
			Vector2 ptStep = new Vector2(0, 0);
			// Five steps of a twenty-fifth of the width add up to the fifth: on a 1000-pixel
			// screen that is 40 pixels a step and 200 in all. Screen y counts from the bottom, so
			// up adds to y.
			float fStep = Screen.width / 5f / 5f;
			if (strDirection == "up")
				ptStep = new Vector2(0, fStep);
			else if (strDirection == "down")
				ptStep = new Vector2(0, -fStep);
			else if (strDirection == "left")
				ptStep = new Vector2(-fStep, 0);
			else if (strDirection == "right")
				ptStep = new Vector2(fStep, 0);
			else if (strDirection != null)
				return "swipe ID up|down|left|right";
			// Finger 0 goes through Began, then five Moved steps for a swipe, then Ended, with one
			// frame each. A tap ends at the point where it began.
			Input.SetTouches(new UnityEngine.Touch { fingerId = 0, position = ptStart, phase = TouchPhase.Began });
			Frames(1);
			Vector2 ptCurrent = ptStart;
			for (int i = 0; i < 5 && strDirection != null; i++)
			{
				ptCurrent = ptCurrent + ptStep;
				Input.SetTouches(new UnityEngine.Touch { fingerId = 0, position = ptCurrent, phase = TouchPhase.Moved });
				Frames(1);
			}
			Input.SetTouches(new UnityEngine.Touch { fingerId = 0, position = ptCurrent, phase = TouchPhase.Ended });
			// The release's frame, then one that shows what it changed.
			Frames(2);
			return string.Empty;
		}

		/// <summary>
		/// The scene, the last frame's GUI in drawing order, the board, the sounds played since the
		/// last look and the muted sources.
		/// </summary>
		public static string Look()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("scene " + Application.loadedLevelName);
			GameObject refCamera = GameObject.FindGameObjectWithTag("MainCamera");
			if (refCamera != null)
				sb.AppendLine("camera " + refCamera.transform.position);
			GUIDraw refPrevious = null;
			StringBuilder sbRow = null;
			// Draws fainter than 0.005 are left out; those below 0.995 show their alpha.
			foreach (GUIDraw refDraw in GUI.LastFrame.Where(item => item.alpha >= 0.005f))
			{
				string strAlpha = refDraw.alpha < 0.995f ? string.Format(CultureInfo.InvariantCulture, " (alpha {0:0.00})", refDraw.alpha) : string.Empty;
				// A label on the same row (y within one pixel) and to the right of the previous
				// label joins that line, so text split across several labels reads as one.
				if (refDraw.kind == "label" && refPrevious != null && refPrevious.kind == "label" && Math.Abs(refPrevious.rect.y - refDraw.rect.y) < 1 && refDraw.rect.x > refPrevious.rect.x)
				{
					// TrimEnd drops the lone space that an empty caption would leave.
					sbRow.Append((" " + Caption(refDraw)).TrimEnd());
				}
				else
				{
					// A new line starts, so the row built so far is written first.
					if (sbRow != null)
						sb.AppendLine(sbRow.ToString());
					if (refDraw.kind == "texture")
						sbRow = new StringBuilder(string.Format(CultureInfo.InvariantCulture, "texture {0} at {1:0},{2:0} {3:0}x{4:0}{5}", refDraw.texture == null ? "none" : refDraw.texture.name, refDraw.rect.x, refDraw.rect.y, refDraw.rect.width, refDraw.rect.height, strAlpha));
					else
						sbRow = new StringBuilder(refDraw.kind + strAlpha + ": " + Caption(refDraw));
				}
				refPrevious = refDraw;
			}
			if (sbRow != null)
				sb.AppendLine(sbRow.ToString());
			// Tiles are listed in ID order, and tiles of type eNone are skipped.
			foreach (TileBehavior refTile in Found<TileBehavior>().OrderBy(item => item.tileId))
			{
				if (refTile.GetCurrentType() == TileBehavior.TileTypes.eNone)
					continue;
				// The type's enum name loses its first character and every "To", then is
				// lower-cased.
				string strGesture = refTile.GetCurrentType().ToString().Substring(1).Replace("To", string.Empty).ToLowerInvariant();
				sb.Append("tile " + refTile.tileId + " " + strGesture);
				// Reads the objIcon and objSymbol children by material name: an icon ending in
				// CounterStrike adds counter-strike, and a symbol starting with materialSymbol
				// adds rune with the rest of the name.
				foreach (Renderer refRenderer in refTile.gameObject.GetComponentsInChildren<Renderer>())
				{
					string strMaterial = refRenderer.material == null ? string.Empty : refRenderer.material.name;
					if (refRenderer.gameObject.name == "objIcon" && strMaterial.EndsWith("CounterStrike"))
						sb.Append(" counter-strike");
					if (refRenderer.gameObject.name == "objSymbol" && strMaterial.StartsWith("materialSymbol"))
						sb.Append(" rune " + strMaterial.Substring("materialSymbol".Length));
				}
				sb.AppendLine();
			}
			foreach (BonusBehavior refBonus in Found<BonusBehavior>())
			{
				// A bonus with no owning tile, or whose owner has no TileBehavior, prints "?".
				TileBehavior refTile = refBonus.owningTile == null ? null : refBonus.owningTile.GetComponent<TileBehavior>();
				sb.AppendLine("bonus " + (refTile == null ? "?" : refTile.tileId) + " " + refBonus.bonusType.ToString().Substring(1));
			}
			foreach (KeyValuePair<AudioSource, AudioClip> kvp in AudioSource.s_lstPlayed)
				sb.AppendLine("sound " + (kvp.Value == null ? "none" : kvp.Value.name) + (kvp.Key.mute ? " (muted)" : string.Empty));
			// Emptied after listing, so each look shows only the sounds played since the previous
			// one.
			AudioSource.s_lstPlayed.Clear();
			foreach (AudioSource refSource in Found<AudioSource>().Where(item => item.mute))
				sb.AppendLine("muted " + refSource.gameObject.name);
			return sb.ToString();
		}
	}
}
