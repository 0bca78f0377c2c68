/*
 * Draws word-wrapped text inside a rectangle with immediate-mode GUI, one label per word, either
 * centred or justified. Both methods work the same way up to drawing. They measure the width a
 * space adds in the given style, split the text into paragraphs on newlines and into words on
 * single spaces, and collect words until the next one would overflow the width. Then they draw the
 * collected line and start a new one. Each line moves down by one line height, and each paragraph
 * adds a further fraction of a line. They issue GUI.Label calls, so they must run inside OnGUI.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public static class GUIExtensions
{
	/// <summary>
	/// Centres each wrapped line. Example with width 200, word widths 80, 70, 60 and a 10-unit
	/// space: 80 fits, then 80+70+10=160 fits, then 150+60+20=230 overflows. The line "80 70" is
	/// therefore 160 wide and starts 20 units in, and the 60-wide word later sits alone starting 70
	/// units in.
	/// </summary>
	public static void CenteredLabel(GUIStyle refStyle, Rect rctPosition, string strText, float fParagraphSpacing = 0.5f)
	{
		// The GUI.Label calls below pass no style, so they draw with this skin style; the
		// replacement stays in place after the method returns.
		GUI.skin.label = refStyle;
		GUIContent l_gcContent = new GUIContent();
		l_gcContent.text = "' '";
		// The extra width of a space is the width measured with a space between two quotes minus
		// the width without it; the height of that measurement serves as the line height.
		Vector2 l_v2SpaceSize = refStyle.CalcSize(l_gcContent);
		l_gcContent.text = "''";
		Vector2 l_v2AdditionalSpacingWidth =
			new Vector2(l_v2SpaceSize.x - refStyle.CalcSize(l_gcContent).x, l_v2SpaceSize.y);
		
		string[] l_strParagraphs = strText.Split('\n');
		float x = rctPosition.x;
		float y = rctPosition.y;
		foreach(string l_strParagraph in l_strParagraphs)
		{
			x = rctPosition.x;
			float l_fCurrentLabelWidth = 0.0f;
			List<KeyValuePair<string, Vector2>> l_lstCurrentLabels = new List<KeyValuePair<string, Vector2>>();
			
			// Consecutive spaces produce empty entries, which still count as words and add one
			// space width each.
			string[] l_strLabels = l_strParagraph.Split(' ');
			for(int i = 0; i < l_strLabels.Length; i++)
			{
				l_gcContent.text = l_strLabels[i];
				Vector2 l_v2LabelSize = refStyle.CalcSize(l_gcContent);
				// Width the line would have with this word added, counting one space before each
				// word already collected.
				float l_fTempWidth = l_fCurrentLabelWidth + l_v2LabelSize.x + (l_lstCurrentLabels.Count() * l_v2AdditionalSpacingWidth.x);
				
				if(l_fTempWidth >= rctPosition.width)
				{
					// A first word wider than the whole rectangle finds the list empty, so nothing
					// is drawn and that word starts the line anyway, overflowing on its own.
					if(l_lstCurrentLabels.Count() > 0)
					{
						// Drawn width of the line: the word widths plus one space between each
						// neighbouring pair.
						l_fTempWidth = l_fCurrentLabelWidth + ((l_lstCurrentLabels.Count() - 1) * l_v2AdditionalSpacingWidth.x);
						float l_fSpacingWidth = l_v2AdditionalSpacingWidth.x;
						x = rctPosition.x + (rctPosition.width - l_fTempWidth) / 2;
						foreach(KeyValuePair<string, Vector2> l_kvpCurrent in l_lstCurrentLabels)
						{
							GUI.Label(new Rect(x, y, l_kvpCurrent.Value.x, l_kvpCurrent.Value.y), l_kvpCurrent.Key);
							x += l_kvpCurrent.Value.x + l_fSpacingWidth;
						}
						x = rctPosition.x;
						y += l_v2AdditionalSpacingWidth.y;
					}
						
					l_lstCurrentLabels.Clear();
					l_fCurrentLabelWidth = 0.0f;
				}
				
				l_lstCurrentLabels.Add(new KeyValuePair<string, Vector2>(l_strLabels[i], l_v2LabelSize));
				l_fCurrentLabelWidth += l_v2LabelSize.x;
			}
			
			// Draws the words left over at the paragraph's end, centred the same way.
			if(l_lstCurrentLabels.Count() != 0)
			{
				float l_fTempWidth = l_fCurrentLabelWidth + ((l_lstCurrentLabels.Count() - 1) * l_v2AdditionalSpacingWidth.x);
				x = rctPosition.x + (rctPosition.width - l_fTempWidth) / 2;
				foreach(KeyValuePair<string, Vector2> l_kvpCurrent in l_lstCurrentLabels)
				{
					GUI.Label(new Rect(x, y, l_kvpCurrent.Value.x, l_kvpCurrent.Value.y), l_kvpCurrent.Key);
					x += l_kvpCurrent.Value.x + l_v2AdditionalSpacingWidth.x;
				}
				y += l_v2AdditionalSpacingWidth.y;
			}
			
			// With the default 0.5, paragraphs are separated by an extra half line.
			y += l_v2AdditionalSpacingWidth.y * fParagraphSpacing;
		}
	}
	
	/// <summary>
	/// Justifies each wrapped line so its first word starts at the left edge and its last word ends
	/// at the right edge; the final line of each paragraph is left aligned with normal spacing.
	/// Example, width 200 with words 80 and 70 collected before an overflow: the gap is
	/// (200-150)/(2-1)=50, so they draw at 0 and 130.
	/// </summary>
	public static void JustifiedLabel(GUIStyle refStyle, Rect rctPosition, string strText, float fParagraphSpacing = 0.5f)
	{
		GUI.skin.label = refStyle;
		GUIContent l_gcContent = new GUIContent();
		l_gcContent.text = "' '";
		Vector2 l_v2SpaceSize = refStyle.CalcSize(l_gcContent);
		l_gcContent.text = "''";
		Vector2 l_v2AdditionalSpacingWidth =
			new Vector2(l_v2SpaceSize.x - refStyle.CalcSize(l_gcContent).x, l_v2SpaceSize.y);
		
		string[] l_strParagraphs = strText.Split('\n');
		float x = rctPosition.x;
		float y = rctPosition.y;
		foreach(string l_strParagraph in l_strParagraphs)
		{
			x = rctPosition.x;
			float l_fCurrentLabelWidth = 0.0f;
			List<KeyValuePair<string, Vector2>> l_lstCurrentLabels = new List<KeyValuePair<string, Vector2>>();
			
			string[] l_strLabels = l_strParagraph.Split(' ');
			for(int i = 0; i < l_strLabels.Length; i++)
			{
				l_gcContent.text = l_strLabels[i];
				Vector2 l_v2LabelSize = refStyle.CalcSize(l_gcContent);
				float l_fTempWidth = l_fCurrentLabelWidth + l_v2LabelSize.x + (l_lstCurrentLabels.Count() * l_v2AdditionalSpacingWidth.x);
				
				if(l_fTempWidth >= rctPosition.width)
				{
					if(l_lstCurrentLabels.Count() > 0)
					{
						// The leftover width is shared equally among the gaps between the
						// collected words.
						float l_fSpacingWidth = (rctPosition.width - l_fCurrentLabelWidth) / (l_lstCurrentLabels.Count() - 1);
						foreach(KeyValuePair<string, Vector2> l_kvpCurrent in l_lstCurrentLabels)
						{
							GUI.Label(new Rect(x, y, l_kvpCurrent.Value.x, l_kvpCurrent.Value.y), l_kvpCurrent.Key);
							x += l_kvpCurrent.Value.x + l_fSpacingWidth;
						}
						x = rctPosition.x;
						y += l_v2AdditionalSpacingWidth.y;
					}
						
					l_lstCurrentLabels.Clear();
					l_fCurrentLabelWidth = 0.0f;
				}
				
				l_lstCurrentLabels.Add(new KeyValuePair<string, Vector2>(l_strLabels[i], l_v2LabelSize));
				l_fCurrentLabelWidth += l_v2LabelSize.x;
			}
			
			// The paragraph's last line is not stretched; x was reset to the left edge after the
			// previous line.
			if(l_lstCurrentLabels.Count() != 0)
			{
				foreach(KeyValuePair<string, Vector2> l_kvpCurrent in l_lstCurrentLabels)
				{
					GUI.Label(new Rect(x, y, l_kvpCurrent.Value.x, l_kvpCurrent.Value.y), l_kvpCurrent.Key);
					x += l_kvpCurrent.Value.x + l_v2AdditionalSpacingWidth.x;
				}
				y += l_v2AdditionalSpacingWidth.y;
			}

			y += l_v2AdditionalSpacingWidth.y * fParagraphSpacing;
		}
	}
}
