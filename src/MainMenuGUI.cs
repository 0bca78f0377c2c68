/*
 * Runs the main menu as a small state machine drawn with immediate-mode GUI: a base menu, a
 * new-game confirmation, an options page and an about page, selected by eCurrentState. Start and a
 * timer in Update refresh the licence flags from LicenceManagement, and each return to the base
 * menu picks the next rotating hint. OnGUI rescales the styles' font sizes from the screen height,
 * writes any missing default options into PlayerPrefs, then draws the page for the current state.
 * Settings and the saved level under "NextLevel" live in PlayerPrefs, where other scripts read
 * them.
 */
using UnityEngine;

public class MainMenuGUI : MonoBehaviour
{
	/// <summary>
	/// Used only as a ratio, turning a dialog height into a dialog width for font scaling.
	/// </summary>
	public const float c_fDialogBackgroundWidth = 1452;
	public const float c_fDialogBackgroundHeight = 1882;
	
	/// <summary>
	/// Pages of the menu; eCurrentState starts at eBaseMenu, the enum's default value.
	/// </summary>
	public enum CurrentMenuState { eBaseMenu, eConfirmNewGame, eOptionsMenu, eAbout };
	public GUIStyle menuTitleTextStyle;
	public GUIStyle menuSubTitleTextStyle;
	public GUIStyle menuHeaderTextStyle;
	public GUIStyle menuButtonStyle;
	public GUIStyle menuAboutTextStyle;
	public GUIStyle menuHintTextStyle;
	public GUIStyle menuDemoVersionTextStyle;

	protected CurrentMenuState eCurrentState;
	/// <summary>
	/// Starts true until the first refresh in Start; selects the demo or full version label.
	/// </summary>
	protected bool m_bIsTrial = true;
	/// <summary>
	/// When set, the base menu shows a buy button and moves its button column up one slot.
	/// </summary>
	protected bool m_bCanBuy;
	protected float m_fLastIsTrialUpdateTime;
	
	protected string m_strHintMessage = string.Empty;
	
	/// <summary>
	/// Copies both licence flags and stamps the time so Update can refresh them again after five
	/// seconds.
	/// </summary>
	protected void UpdateIsTrial()
	{
		m_bIsTrial = LicenceManagement.IsDemoVersion;
		m_bCanBuy = LicenceManagement.CanBuyFullVersion;
		m_fLastIsTrialUpdateTime = Time.time;
	}
	
	// Use this for initialization
	void Start ()
	{
		UpdateIsTrial();
		UpdateHint();
	}
	
	/// <summary>
	/// Shows the tip at the stored index and stores the next index, so each call, across sessions
	/// too, continues the rotation through tips 0 to 5 and back to 0.
	/// </summary>
	protected void UpdateHint()
	{
		if(PlayerPrefs.HasKey("Menu_Tips") == false)
			PlayerPrefs.SetInt("Menu_Tips", 0);
		// A missing key was just set to 0, so the very first call shows tip 0. A stored value that
		// matches no branch leaves both the previous message and the stored index unchanged.
		int nTipIndex = PlayerPrefs.GetInt("Menu_Tips");
		if(nTipIndex == 0)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_0;
			PlayerPrefs.SetInt("Menu_Tips", 1);
		}
		else if(nTipIndex == 1)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_1;
			PlayerPrefs.SetInt("Menu_Tips", 2);
		}
		else if(nTipIndex == 2)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_2;
			PlayerPrefs.SetInt("Menu_Tips", 3);
		}
		else if(nTipIndex == 3)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_3;
			PlayerPrefs.SetInt("Menu_Tips", 4);
		}
		else if(nTipIndex == 4)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_4;
			PlayerPrefs.SetInt("Menu_Tips", 5);
		}
		else if(nTipIndex == 5)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_5;
			PlayerPrefs.SetInt("Menu_Tips", 0);
		}
		else if(nTipIndex == 6)
		{
			m_strHintMessage = CaptionsProvider.Current.MainMenu_Tips_6;
			PlayerPrefs.SetInt("Menu_Tips", 0);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The licence flags are re-read at most once every five seconds rather than every frame.
		if(Time.time - m_fLastIsTrialUpdateTime > 5)
			UpdateIsTrial();
		
		// Escape on the base menu quits; on any other page it returns to the base menu with a
		// fresh hint.
		if(Input.GetKeyDown(KeyCode.Escape) == true)
		{
			if(eCurrentState == CurrentMenuState.eBaseMenu)
			{
				Application.Quit();
			}
			else
			{
				eCurrentState = CurrentMenuState.eBaseMenu;
				UpdateHint();
			}
		}
	}
	
	void OnGUI()
	{
		int width = Screen.width;
		int height = Screen.height;

		{
			// Menu column spanning 30% to 90% of the screen width and 10% to 90% of its height;
			// buttons are placed as fractions of this height.
			float fBackgroundLeft = width * 0.3f;
	        float fBackgroundTop = height * 0.1f;
	     	float fBackgroundWidth = width * 0.6f;
	        float fBackgroundHeight = height * 0.8f;
	         
	        float fCurrentDialogHeight = 0.85f * Screen.height;
	        // Font sizes scale with a dialog width taken from 85% of the screen height. Example at
	        // height 1000: dialog height 850, width 850*1452/1882≈655.8, so the title gets
	        // (int)(40*0.6*655.8/500)=31 and buttons get (int)(30*0.6*655.8/500)=23.
	        float fCurrentDialogWidth = fCurrentDialogHeight * c_fDialogBackgroundWidth / c_fDialogBackgroundHeight;
	        float fDialogFontMultiplier = 0.6f;
			
			// Setting fontSize modifies the style objects assigned in the inspector, so the sizes
			// carry over between frames and follow screen resizes.
			menuTitleTextStyle.fontSize = (int)(40 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
			menuSubTitleTextStyle.fontSize = (int)(20 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
			menuHeaderTextStyle.fontSize = (int)(30 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
			menuButtonStyle.fontSize = (int)(30 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
			menuAboutTextStyle.fontSize = (int)(25 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
			menuDemoVersionTextStyle.fontSize = (int)(20 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
			menuHintTextStyle.fontSize = (int)(25 * fDialogFontMultiplier * fCurrentDialogWidth / 500);
	         
	         GUI.Label(new Rect(fBackgroundLeft, fBackgroundTop, fBackgroundWidth, fBackgroundHeight / 15),
		        CaptionsProvider.Current.MainMenu_Title_1, menuTitleTextStyle);
	         GUI.Label(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight / 15, fBackgroundWidth, fBackgroundHeight / 15),
		        CaptionsProvider.Current.MainMenu_Title_2, menuSubTitleTextStyle);
	        
			// Missing settings get defaults (music, sound and light "On", difficulty 1) and are
			// saved only if something was added; the volume controller scripts read the music and
			// sound keys.
			bool bNeedSave = false;
			if(PlayerPrefs.HasKey("Options_Music") == false)
			{
				PlayerPrefs.SetString("Options_Music", "On");
				bNeedSave = true;
			}
			if(PlayerPrefs.HasKey("Options_Sound") == false)
			{
				PlayerPrefs.SetString("Options_Sound", "On");
				bNeedSave = true;
			}
			if(PlayerPrefs.HasKey("Options_Light") == false)
			{
				PlayerPrefs.SetString("Options_Light", "On");
				bNeedSave = true;
			}
			if(PlayerPrefs.HasKey("Options_Difficulty") == false)
			{
				PlayerPrefs.SetInt("Options_Difficulty", 1);
				bNeedSave = true;
			}
			if(bNeedSave == true)
				PlayerPrefs.Save();
	         
			// Main menu code
			if(eCurrentState == CurrentMenuState.eBaseMenu)
			{
				// A saved "NextLevel" entry is what enables Continue and makes New Game ask for
				// confirmation.
				bool bHasContinueLevel = PlayerPrefs.HasKey("NextLevel") == true;
				
				// Buttons start at 4/9 of the column height and step down by 1/9, each 1/12 high.
				// When the buy button is present, the start rises by 1/9 so the extra sixth slot
				// fits.
				float fButtonTop = fBackgroundHeight * 4.0f / 9;
				if(m_bCanBuy == true)
					fButtonTop -= fBackgroundHeight * 1.0f / 9;
				
				// The hint fills the bottom ninth of the screen between 10% and 90% of its width,
				// wrapped and centred by GUIExtensions.
				GUIExtensions.CenteredLabel(menuHintTextStyle, new Rect(width * 0.1f, height * 8.0f / 9, width * 0.8f, height * 1.0f / 9), m_strHintMessage);
				// The && short-circuits, so without a saved level no Continue button is drawn and
				// its slot stays empty.
				if(bHasContinueLevel == true && GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.MainMenu_Continue, menuButtonStyle))
				{
					// Loads the scene whose name was stored under "NextLevel".
					Application.LoadLevel(PlayerPrefs.GetString("NextLevel"));
				}
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 1.0f / 9, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.MainMenu_NewGame, menuButtonStyle))
				{
					// Starting over would discard the saved level, so with a save the menu goes to
					// the confirmation page first.
					if(bHasContinueLevel == true)
						eCurrentState = CurrentMenuState.eConfirmNewGame;
					else
					{
						// Launch intro cutscene
						PlayerPrefs.DeleteKey("NextLevel");
						// Saving right after the delete writes the removal to storage before the
						// scene changes.
						PlayerPrefs.Save();
						
						Application.LoadLevel("Cutscene_W0");
					}
				}
				
				// A single button shows the current difficulty, and clicking it stores a new
				// value: 0 becomes 1, 1 becomes 2, and 2 becomes 1. Any other stored value draws
				// no difficulty button.
				if(PlayerPrefs.GetInt("Options_Difficulty") == 0)
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 2.0f / 9, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.MainMenu_Difficulty_Easy, menuButtonStyle))
					{
						PlayerPrefs.SetInt("Options_Difficulty", 1);
						PlayerPrefs.Save();
					}
				}
				else if(PlayerPrefs.GetInt("Options_Difficulty") == 1)
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 2.0f / 9, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.MainMenu_Difficulty_Medium, menuButtonStyle))
					{
						PlayerPrefs.SetInt("Options_Difficulty", 2);
						PlayerPrefs.Save();
					}
				}
				else if(PlayerPrefs.GetInt("Options_Difficulty") == 2)
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 2.0f / 9, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.MainMenu_Difficulty_Hard, menuButtonStyle))
					{
						PlayerPrefs.SetInt("Options_Difficulty", 1);
						PlayerPrefs.Save();
					}
				}
				
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 3.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options, menuButtonStyle))
					eCurrentState = CurrentMenuState.eOptionsMenu;
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 4.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_About, menuButtonStyle))
					eCurrentState = CurrentMenuState.eAbout;
				
				// Buying re-reads the licence flags at once instead of waiting for the five-second
				// refresh.
				if(m_bCanBuy == true)
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fButtonTop + fBackgroundHeight * 5.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
							CaptionsProvider.Current.MainMenu_BuyGame, menuButtonStyle))
					{
						string l_strError = LicenceManagement.BuyFullVersion();
						UpdateIsTrial();
					}
				}
			}
			else if(eCurrentState == CurrentMenuState.eConfirmNewGame)
			{
				// Confirmation page: the question sits in the middle third, Yes at two thirds of
				// the column height, and No 1/9 below it.
				GUI.Label(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight / 3, fBackgroundWidth, fBackgroundHeight / 3), CaptionsProvider.Current.MainMenu_NewGame_Confirm, menuHeaderTextStyle);
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight - fBackgroundHeight / 3, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.General_Yes, menuButtonStyle))
				{
					// Launch intro cutscene
					PlayerPrefs.DeleteKey("NextLevel");
					// Yes clears the saved level and starts from the intro cutscene, exactly as
					// New Game does when there is no save.
					PlayerPrefs.Save();
					
					Application.LoadLevel("Cutscene_W0");
				}
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight - fBackgroundHeight / 3 + fBackgroundHeight * 1.0f / 9, fBackgroundWidth, fBackgroundHeight / 12), CaptionsProvider.Current.General_No, menuButtonStyle))
				{
					eCurrentState = CurrentMenuState.eBaseMenu;
					UpdateHint();
				}
			}
			// Options
			else if(eCurrentState == CurrentMenuState.eOptionsMenu)
			{
				// Each toggle shows the current state of its setting and flips the stored
				// "On"/"Off" string when clicked, saving immediately. Any value other than "On" is
				// shown as off. The options buttons fill slots 4/9 to 7/9 of the column.
				if(PlayerPrefs.GetString("Options_Music") == "On")
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 0.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options_MusicOn, menuButtonStyle))
					{
						PlayerPrefs.SetString("Options_Music", "Off");
						PlayerPrefs.Save();
					}
				}
				else
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 0.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options_MusicOff, menuButtonStyle))
					{
						PlayerPrefs.SetString("Options_Music", "On");
						PlayerPrefs.Save();
					}
				}
				if(PlayerPrefs.GetString("Options_Sound") == "On")
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 1.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options_SoundOn, menuButtonStyle))
					{
						PlayerPrefs.SetString("Options_Sound", "Off");
						PlayerPrefs.Save();
					}
				}
				else
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 1.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options_SoundOff, menuButtonStyle))
					{
						PlayerPrefs.SetString("Options_Sound", "On");
						PlayerPrefs.Save();
					}
				}
				if(PlayerPrefs.GetString("Options_Light") == "On")
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 2.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options_LightEffectOn, menuButtonStyle))
					{
						PlayerPrefs.SetString("Options_Light", "Off");
						PlayerPrefs.Save();
					}
				}
				else
				{
					if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 2.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Options_LightEffectOff, menuButtonStyle))
					{
						PlayerPrefs.SetString("Options_Light", "On");
						PlayerPrefs.Save();
					}
				}
				// Back returns to the base menu and rotates the hint, as Escape does.
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 3.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Back, menuButtonStyle))
				{
					eCurrentState = CurrentMenuState.eBaseMenu;
					UpdateHint();
				}
			}
			// About
			else if(eCurrentState == CurrentMenuState.eAbout)
			{
				// About text spans 10% to 90% of the screen width, wider than the menu column.
				float fTextLeft = width * 0.1f;
         		float fTextWidth = width * 0.8f;
				
				GUI.Label(new Rect(fTextLeft, fBackgroundTop + fBackgroundHeight / 5, fTextWidth, fBackgroundHeight / 6), CaptionsProvider.Current.MainMenu_About_AGameBy, menuAboutTextStyle);
				GUI.Label(new Rect(fTextLeft, fBackgroundTop + fBackgroundHeight / 5 + fBackgroundHeight / 10, fTextWidth, fBackgroundHeight / 3), CaptionsProvider.Current.MainMenu_About_Assets, menuAboutTextStyle);
				GUI.Label(new Rect(fTextLeft, fBackgroundTop + fBackgroundHeight / 5 + fBackgroundHeight * 4.0f / 10, fTextWidth, fBackgroundHeight / 3), CaptionsProvider.Current.MainMenu_About_Thanks, menuAboutTextStyle);
				GUI.Label(new Rect(fTextLeft, fBackgroundTop + fBackgroundHeight / 5 + fBackgroundHeight * 6.0f / 10, fTextWidth, fBackgroundHeight / 3), CaptionsProvider.Current.MainMenu_About_Contacts, menuAboutTextStyle);
			
				// This offset works out to 8/9 of the column height below its top.
				if(GUI.Button(new Rect(fBackgroundLeft, fBackgroundTop + fBackgroundHeight - fBackgroundHeight * 4.0f / 9 + fBackgroundHeight * 3.0f / 9, fBackgroundWidth, fBackgroundHeight / 12),
						CaptionsProvider.Current.MainMenu_Back, menuButtonStyle))
				{
					eCurrentState = CurrentMenuState.eBaseMenu;
					UpdateHint();
				}
			}
		}
		
		// Drawn on every page, over the whole screen inset by 5 pixels; the style's alignment
		// decides where the text lands. With LicenceManagement reporting no demo, the full version
		// text is shown.
		if(m_bIsTrial == true)
			GUI.Label(new Rect(5, 5, width - 10, height - 10), CaptionsProvider.Current.MainMenu_Version_Demo, menuDemoVersionTextStyle);
		else
			GUI.Label(new Rect(5, 5, width - 10, height - 10), CaptionsProvider.Current.MainMenu_Version_Full, menuDemoVersionTextStyle);
	}
}
