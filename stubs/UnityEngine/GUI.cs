// Stand-in for the Unity engine: immediate-mode GUI that records each frame's draws for the Player
// to show, and answers a click that falls inside a button; the screen and its input.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// One thing drawn in a frame: a label, a button or a texture.
	/// </summary>
	public class GUIDraw
	{
		public string kind;
		public Rect rect;
		public string text;
		public Texture texture;
		public GUIStyle style;
		public float alpha;
	}

	public static class GUI
	{
		public static Color color = Color.white;
		public static GUISkin skin = new GUISkin();

		private static List<GUIDraw> s_lstDrawing = new List<GUIDraw>();
		private static Vector2? s_ptClick;
		private static Vector2? s_ptPendingClick;

		/// <summary>
		/// What the last whole frame drew, in drawing order.
		/// </summary>
		public static List<GUIDraw> LastFrame = new List<GUIDraw>();

		/// <summary>
		/// A click at this point, in GUI coordinates (top left origin), for the next frame.
		/// </summary>
		public static void Click(Vector2 pt)
		{
			s_ptPendingClick = pt;
		}

		internal static void Reset()
		{
			color = Color.white;
			skin = new GUISkin();
			s_lstDrawing.Clear();
			LastFrame = new List<GUIDraw>();
			s_ptClick = null;
			s_ptPendingClick = null;
		}

		internal static void BeginFrame()
		{
			s_lstDrawing = new List<GUIDraw>();
			s_ptClick = s_ptPendingClick;
			s_ptPendingClick = null;
		}

		internal static void EndFrame()
		{
			LastFrame = s_lstDrawing;
			s_ptClick = null;
		}

		private static void Record(string strKind, Rect rctPosition, string strText, Texture refTexture, GUIStyle refStyle)
		{
			float fAlpha = color.a * (refStyle != null && refTexture == null ? refStyle.normal.textColor.a : 1);
			s_lstDrawing.Add(new GUIDraw { kind = strKind, rect = rctPosition, text = strText, texture = refTexture, style = refStyle, alpha = fAlpha });
		}

		public static void Label(Rect rctPosition, string strText)
		{
			Label(rctPosition, strText, skin.label);
		}

		public static void Label(Rect rctPosition, string strText, GUIStyle refStyle)
		{
			Record("label", rctPosition, strText, null, refStyle);
		}

		/// <summary>
		/// True in the frame where the click falls inside the button; the click is then used up.
		/// </summary>
		public static bool Button(Rect rctPosition, string strText, GUIStyle refStyle)
		{
			Record("button", rctPosition, strText, null, refStyle);
			if (s_ptClick.HasValue && rctPosition.Contains(s_ptClick.Value))
			{
				s_ptClick = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect rctPosition, Texture refTexture)
		{
			Record("texture", rctPosition, null, refTexture, null);
		}
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}

	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIContent
	{
		public string text;
	}

	public class GUIStyle
	{
		public string name = string.Empty;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();

		/// <summary>
		/// Measured from the text and the font size (12 when unset): half a size a character wide,
		/// a size and a quarter high.
		/// </summary>
		public Vector2 CalcSize(GUIContent refContent)
		{
			float fSize = fontSize > 0 ? fontSize : 12;
			int nLength = refContent.text == null ? 0 : refContent.text.Length;
			return new Vector2(nLength * fSize * 0.5f, fSize * 1.25f);
		}
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>
	/// Touches and keys are handed in for one frame.
	/// </summary>
	public static class Input
	{
		private static Touch[] s_arrTouches = new Touch[0];
		private static HashSet<KeyCode> s_setKeysDown = new HashSet<KeyCode>();

		public static bool multiTouchEnabled { get; set; }

		public static Touch[] touches
		{
			get { return s_arrTouches; }
		}

		public static bool GetKeyDown(KeyCode eKey)
		{
			return s_setKeysDown.Contains(eKey);
		}

		public static void SetTouches(params Touch[] arrTouches)
		{
			s_arrTouches = arrTouches;
		}

		public static void PressKey(KeyCode eKey)
		{
			s_setKeysDown.Add(eKey);
		}

		internal static void EndFrame()
		{
			s_arrTouches = new Touch[0];
			s_setKeysDown.Clear();
		}
	}
}
