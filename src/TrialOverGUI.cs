/*
 * Shows the end-of-trial screen, fading its GUI in from transparent. While the licence reports a
 * demo, it offers a purchase when one is possible, or a return to "MainMenu". Once the licence
 * reports a full version, it stores "World2_Stage5" as the saved level and loads it. Licence flags
 * are refreshed on Start, every five seconds and after a purchase.
 */
using UnityEngine;

public class TrialOverGUI : MonoBehaviour
{
	public const float c_fDialogBackgroundWidth = 1452;
	public const float c_fDialogBackgroundHeight = 1882;
	/// <summary>
	/// Alpha gained per second; starting from 0, the fade completes after about five seconds.
	/// </summary>
	protected const float c_fDialogSpeed = 0.2f;

	public GUIStyle titleTextStyle;
	public GUIStyle dialogTextStyle;
	public GUIStyle dialogButtonStyle;

	public float titleFontSize;
	public float textFontSize;
	public float buttonFontSize;
	
	/// <summary>
	/// Starts at 0, fully transparent.
	/// </summary>
	protected float m_fCurrentTextAlpha;
	
	protected bool m_bIsTrial = true;
	protected bool m_bCanBuy;
	protected float m_fLastIsTrialUpdateTime;
	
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
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Time.time - m_fLastIsTrialUpdateTime > 5)
			UpdateIsTrial();
	}
	
	void OnGUI ()
	{
	    float fLeft = 20;
		// OnGUI can run more than once per frame, once per GUI event, and each call adds to the
		// alpha.
		if (m_fCurrentTextAlpha < 1)
		   	m_fCurrentTextAlpha += c_fDialogSpeed * Time.deltaTime;
		Color l_clrButtonColor = GUI.color;
		l_clrButtonColor.a = m_fCurrentTextAlpha;
	    GUI.color = l_clrButtonColor;
		
		int width = Screen.width;
		int height = Screen.height;
		int middle_x = width / 2;
		int middle_y = height / 2;
		
		float fCurrentDialogHeight = 0.85f * Screen.height;
		float fCurrentDialogWidth = fCurrentDialogHeight * c_fDialogBackgroundWidth / c_fDialogBackgroundHeight;
		float fDialogFontMultiplier = 1;
		
		// Same scaling as the main menu, but with sizes from the inspector and a multiplier of 1.
		// At a screen height of 1000, a size of 20 gives (int)(20*655.8/500)=26.
		titleTextStyle.fontSize = (int)(titleFontSize * fDialogFontMultiplier * fCurrentDialogWidth / 500);
		dialogTextStyle.fontSize = (int)(textFontSize * fDialogFontMultiplier * fCurrentDialogWidth / 500);
		dialogButtonStyle.fontSize = (int)(buttonFontSize * fDialogFontMultiplier * fCurrentDialogWidth / 500);
		
		if(m_bIsTrial == true)
		{
			// Title
		    GUI.Label(new Rect(0, 0,                    width,     height / 3), CaptionsProvider.Current.TrialOver_Title, titleTextStyle);
			
			// Dialog
			if(m_bCanBuy == true)
			{
				GUI.Label(new Rect(0, height / 3,       width, height / 3),     CaptionsProvider.Current.TrialOver_CanBuy_Caption, dialogTextStyle);
		    	if(GUI.Button(new Rect(0, 2 * height / 3,          width, height / 6), CaptionsProvider.Current.TrialOver_CanBuy_Buy, dialogButtonStyle)) // Buy
				{
					LicenceManagement.BuyFullVersion();
	                UpdateIsTrial();
				}
				if(GUI.Button(new Rect(0, 2 * height / 3 + height / 6, width, height / 6), CaptionsProvider.Current.TrialOver_CanBuy_GoToMainMenu, dialogButtonStyle)) // Main menu
	                Application.LoadLevel("MainMenu");
			}
			else
			{
				GUI.Label(new Rect(0, height / 3,       width, height / 3),     CaptionsProvider.Current.TrialOver_CannotBuy_Caption, dialogTextStyle);
			    if(GUI.Button(new Rect(0, 2 * height / 3,          width, height / 3), CaptionsProvider.Current.TrialOver_CannotBuy_GoToMainMenu, dialogButtonStyle)) // Main menu
	                Application.LoadLevel("MainMenu");
			}
		}
		else
		{
			// Reached as soon as the licence reports a full version; storing the level first lets
			// Continue in the main menu resume there.
			UnityEngine.PlayerPrefs.SetString("NextLevel", "World2_Stage5");
			UnityEngine.PlayerPrefs.Save();
	        Application.LoadLevel("World2_Stage5");
		}
			
		// GUI.color is global, so full opacity is restored for GUI drawn afterwards.
		l_clrButtonColor.a = 1;
	    GUI.color = l_clrButtonColor;
	}
}
