/*
 * Shows the cutscene controller's current text event as a centered dialog whose message fades in
 * and out, with Continue and optional Skip buttons. Start finds the controller by tag and reads
 * the captions. After that, each OnGUI pass either draws the dialog or takes the controller's
 * current event as the displayed one and flags it HasBeenDisplayedByGui. DrawDialog compares the
 * displayed event with the controller's current one. While they differ, it fades the old text out
 * and then switches to the new event; while they match, it fades the text in.
 */
using UnityEngine;

/// <summary>
/// Manages cutscene GUI.
/// </summary>
public class CutsceneGUI : MonoBehaviour
{
	/// <summary>
	/// Default dialog width in screen pixels.
	/// </summary>
	public const float c_fDialogBackgroundWidth = 1452;
	
	/// <summary>
	/// Default dialog height in screen pixels.
	/// </summary>
	public const float c_fDialogBackgroundHeight = 1882;
	
	/// <summary>
	/// Defines the dialog scrolling speed.
	/// </summary>
	public const float c_fDialogSpeed = 1.0f;

	public GUIStyle dialogTextStyle = null;
	public GUIStyle dialogButtonStyle = null;
	public float titleFontSize;
	public float textFontSize;
	public float buttonFontSize;

	public CutsceneEvent m_lastDisplayedEvent;
	/// <summary>
	/// Text opacity from 0 to 1; it is also the fade state shared across GUI passes.
	/// </summary>
	public float m_fCurrentTextAlpha;

	protected  string m_strContinueCaption = string.Empty;
	protected string m_strSkipCaption = string.Empty;

	/// <summary>
	/// The cutscene controller.
	/// </summary>
	public CutsceneController cutsceneController { get; set; }

	void Start()
	{
        cutsceneController = GameObject.FindGameObjectWithTag("CutsceneController").GetComponent<CutsceneController>();
		m_strContinueCaption = CaptionsProvider.Current.General_Dialog_Continue; 
		m_strSkipCaption = CaptionsProvider.Current.General_Dialog_Skip;
	}

    void OnGUI()
    {
        int nScreenWidth = Screen.width;
        int nScreenHeight = Screen.height;
        int nScreenHalfWidth = nScreenWidth / 2;
        int nScreenHalfHeight = nScreenHeight / 2;
		
		// Keeps the background's aspect ratio at 85% of screen height; for a height of 1000, the
		// dialog is 850 high and about 655.8 wide.
		float fDialogWidth = 0.85f * Screen.height * c_fDialogBackgroundWidth / c_fDialogBackgroundHeight;
		float fDialogHeight = 0.85f * Screen.height;
        // Until a text event is captured nothing is drawn; the current event is taken and
        // drawing starts on the next GUI pass. Any other event counts as displayed once taken,
        // so a delegate event runs.
        if (m_lastDisplayedEvent is CutsceneTextEvent)
        {
			DrawDialog(nScreenHalfWidth - fDialogWidth / 2, nScreenHalfHeight - fDialogHeight / 2, fDialogWidth, fDialogHeight);
		}
		else if (cutsceneController.currentEvent != null)
		{
			m_lastDisplayedEvent = cutsceneController.currentEvent;
			m_lastDisplayedEvent.HasBeenDisplayedByGui = true;
		}
    }

	/// <summary>
	/// Draws the cutscene dialog.
	/// </summary>
	protected void DrawDialog(float fX, float fY, float fWidth, float fHeight)
	{
		CutsceneTextEvent refTextEvent = cutsceneController.currentEvent as CutsceneTextEvent;
        // Alpha changes by c_fDialogSpeed per second, so a full fade takes one second at any frame
        // rate.
        float fOffset = c_fDialogSpeed * Time.deltaTime;
        // The controller has moved to another event, so the old text keeps being drawn while it
        // fades out.
        if (m_lastDisplayedEvent != refTextEvent)
        {
            // Displays fading
            if (m_fCurrentTextAlpha > 0f)
            {
                m_fCurrentTextAlpha = m_fCurrentTextAlpha - fOffset;
                refTextEvent = m_lastDisplayedEvent as CutsceneTextEvent;
            }
            if (m_fCurrentTextAlpha <= 0f)
            {
                m_fCurrentTextAlpha = 0f;
                // The switch happens only once the old text is fully transparent; alpha is then 0,
                // so the next passes fade the new text in.
                m_lastDisplayedEvent = cutsceneController.currentEvent;
                if (m_lastDisplayedEvent != null)
                    m_lastDisplayedEvent.HasBeenDisplayedByGui = true;
            }
        }
        else if (m_fCurrentTextAlpha < 1f)
        {
            // Displays fading
            m_fCurrentTextAlpha = m_fCurrentTextAlpha + fOffset;
            if (m_fCurrentTextAlpha > 1f)
            {
                m_fCurrentTextAlpha = 1f;
            }
        }

		// Displaying the message label
		float fTextX = fX + 0.15f * fWidth;
		float fTextY = fY + 0.1f * fHeight;
		float fTextWidth = 0.7f * fWidth;

		// Fonts scale with dialog width against a 500-pixel reference; a size of 20 at a width of
		// 655.8 gives 26.
		dialogTextStyle.fontSize = (int)(textFontSize * fWidth / 500);
		dialogButtonStyle.fontSize = (int)(buttonFontSize * fWidth / 500);

		// Only alpha is replaced, so the style's RGB colour is kept.
		dialogTextStyle.normal.textColor = new Color(dialogTextStyle.normal.textColor.r,
			dialogTextStyle.normal.textColor.g, dialogTextStyle.normal.textColor.b, m_fCurrentTextAlpha);

		if (refTextEvent.Alignement == "Center")
		{
			// The text box spans 10% to 80% of the dialog height, which is 0.7 × fHeight.
			GUIExtensions.CenteredLabel(dialogTextStyle, new Rect(
			        fTextX, fTextY, fTextWidth, fY + fHeight - 0.2f * fHeight - fTextY),
			        refTextEvent.Message, 0.5f);
		}
		else
		{
			GUIExtensions.JustifiedLabel(dialogTextStyle, new Rect(
			        fTextX, fTextY, fTextWidth, fY + fHeight - 0.2f * fHeight - fTextY),
			        refTextEvent.Message, 0.5f);
		}

		// Displaying the OK button
		GUI.skin.button = dialogButtonStyle;
		// Continue sits at 60–80% of the width and Skip at 20–40%, both at 75–90% of the height.
		if (GUI.Button(new Rect(
			fX + 0.6f * fWidth, fY + 0.75f * fHeight,
			0.2f * fWidth, 0.15f * fHeight), m_strContinueCaption, dialogButtonStyle))
		{
			// During a fade-out, refTextEvent is the previous event, so it is the one that gets
			// confirmed.
			refTextEvent.IsDialogOk = true;
		}

        if (cutsceneController.canSkip)
        {
            if (GUI.Button(
			    new Rect(fX + 0.2f * fWidth, fY + 0.75f * fHeight,
			        0.2f * fWidth, 0.15f * fHeight), m_strSkipCaption, dialogButtonStyle))
            {
                cutsceneController.SkipDialogs();
            }
        }
	}
}
