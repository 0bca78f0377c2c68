/*
 * Draws the in-level overlay on each OnGUI call: a top panel with player and enemy portraits, life
 * icons, a progress gauge and the awaited symbol, plus power buttons and centered dialog,
 * game-over and pause windows. Start pulls the level controller, texture configuration and
 * localized captions from the object tagged GameController. Update toggles pause on Escape through
 * Time.timeScale. The pending final action is the shared switch: while it is null the screen fades
 * in and takes input, and once a window sets it the screen fades out and the action runs when the
 * fade ends.
 */
using UnityEngine;
using System;

public class IngameGUI : MonoBehaviour
{
	public Texture texturePanelBackground;
	public Texture texturePlayerNormal;
	public Texture textureEnnemyNormal;
	public Texture textureLife;
	public Texture textureDialogBackground;
	public Texture textureGaugeForeground;
	public Texture textureGaugeFill;
	public Texture textureGaugeBackground;
	public Texture textureGaugeHalo;
	public Texture textureFadeTexture;

	public GUIStyle dialogTextStyle;
	public GUIStyle dialogButtonStyle;
	public GUIStyle gameOverTextStyle;
	public GUIStyle cleanTilesPowerButtonStyle;
	public GUIStyle healPowerButtonStyle;
	public GUIStyle hurtEnnemyPowerButtonStyle;

	public float titleFontSize;
	public float textFontSize;
	public float buttonFontSize;

	/// <summary>
	/// eHurt makes a portrait shake until its duration, counted down in DrawUpperGui, drops below
	/// zero.
	/// </summary>
	public enum OpponentStates
	{
		eNormal,
		eHurt
	}

	public OpponentStates playerState = OpponentStates.eNormal;
	/// <summary>
	/// Seconds of hurt shaking left; only decremented while playerState is eHurt, so setting it has
	/// no effect unless the state is set too.
	/// </summary>
	public float playerStateDuration = 0f;
	public OpponentStates ennemyState = OpponentStates.eNormal;
	public float ennemyStateDuration = 0f;

	public AudioClip tileSwapSound = null;
	public AudioClip tileTapSound = null;
	public AudioClip powerClearSound = null;
	public AudioClip powerHealSound = null;
	public AudioClip powerHurtSound = null;
	public AudioClip bonusFound = null;
	public AudioClip liveLostSound = null;

	/// <summary>
	/// Pixel size of the panel background art, used only for its aspect ratio (1392:496) when
	/// scaling the top panel.
	/// </summary>
	public const float c_fGuiBackgroundWidth = 1392;
	public const float c_fGuiBackgroundHeight = 496;
	/// <summary>
	/// The top panel is one sixth of the screen height, and c_fGuiMaxWidthRatio caps its width at
	/// 90% of the screen; that ratio also sizes the power icons within their slots.
	/// </summary>
	public const float c_fGuiScreenRatio = 6f;
	public const float c_fGuiMaxWidthRatio = 0.9f;
	/// <summary>
	/// Each power button slot is one ninth of the screen height.
	/// </summary>
	public const float c_fPowerScreenRatio = 9f;
	/// <summary>
	/// Dialog background art size, used only for its aspect ratio when sizing the centered windows.
	/// </summary>
	public const float c_fDialogBackgroundWidth = 1452;
	public const float c_fDialogBackgroundHeight = 1882;

	public LevelController levelController
	{
		get;
		set;
	}

	public TextureConfiguration textureConfiguration
	{
		get;
		set;
	}

	public bool IsGamePaused
	{
		get;
		protected set;
	}

	/// <summary>
	/// Fade factors move by these amounts per second, so the full-screen fade takes 2 seconds and
	/// the enemy fade takes 1.
	/// </summary>
	public const float c_fFadeInSpeed = 0.5f;
	public const float c_fFadeEnnemyInSpeed = 1f;

	/// <summary>
	/// 0 shows the main pause menu, 1 asks to confirm a restart, 2 asks to confirm going to the
	/// main menu; reset to 0 each time Escape pauses.
	/// </summary>
	protected int m_nPauseState = 0;
	/// <summary>
	/// 0 means the screen is fully covered by the fade texture and 1 means fully clear; it starts
	/// at the default 0, so every scene opens covered.
	/// </summary>
	protected float m_fCurrentFadeFactor;
	protected float m_fCurrentEnnemyFadeFactor;
	/// <summary>
	/// Null during normal play; any non-null value switches OnGUI to the fade-out branch and blocks
	/// the Escape key.
	/// </summary>
	public Action m_actFinalAction;

	/// <summary>
	/// Displayed gauge value, which chases the level controller's progress instead of jumping to
	/// it.
	/// </summary>
	protected float m_fCurrentGaugeProgress;
	protected const float c_fGaugeSpeed = 1f;

	#region Captions
	/// <summary>
	/// Filled from CaptionsProvider in Start; empty until then.
	/// </summary>
	protected string m_strContinueCaption = string.Empty;
	protected string m_strSkipCaption = string.Empty;
	protected string m_strGameOverCaption = string.Empty;
	protected string m_strRetryCaption = string.Empty;
	protected string m_strExitCaption = string.Empty;
	protected string m_strPauseCaption = string.Empty;
	protected string m_strContinueGameCaption = string.Empty;
	protected string m_strRestartLevelCaption = string.Empty;
	protected string m_strGoToMainMenuCaption = string.Empty;
	protected string m_strConfirmRestartCaption = string.Empty;
	protected string m_strConfirmGoToMainMenuCaption = string.Empty;
	protected string m_strYes = string.Empty;
	protected string m_strNo = string.Empty;
	#endregion
	// Use this for initialization
	void Start()
	{
		// Both components must sit on the same object tagged GameController; if no object has that
		// tag, FindGameObjectWithTag returns null and this throws.
		levelController = GameObject.FindGameObjectWithTag("GameController").GetComponent<LevelController>();
		textureConfiguration = GameObject.FindGameObjectWithTag("GameController").GetComponent<TextureConfiguration>();

		m_strContinueCaption = CaptionsProvider.Current.General_Dialog_Continue;
		m_strSkipCaption = CaptionsProvider.Current.General_Dialog_Skip;
		m_strGameOverCaption = CaptionsProvider.Current.General_GameOver_Title;
		m_strRetryCaption = CaptionsProvider.Current.General_GameOver_Restart;
		m_strExitCaption = CaptionsProvider.Current.General_GameOver_Exit;
		m_strPauseCaption = CaptionsProvider.Current.General_Pause_Title;
		m_strContinueGameCaption = CaptionsProvider.Current.General_Pause_ContinueGame;
		m_strRestartLevelCaption = CaptionsProvider.Current.General_Pause_RestartLevel;
		m_strGoToMainMenuCaption = CaptionsProvider.Current.General_Pause_ExitToMainMenu;
		m_strConfirmRestartCaption = CaptionsProvider.Current.General_Pause_ConfirmRestartLevel;
		m_strConfirmGoToMainMenuCaption = CaptionsProvider.Current.General_Pause_ConfirmExitToMainMenu;
		m_strYes = CaptionsProvider.Current.General_Yes;
		m_strNo = CaptionsProvider.Current.General_No;
	}
	
	// Update is called once per frame
	void Update()
	{
		// Escape is ignored once a final action is set, so the game can't be paused during a
		// fade-out.
		if (Input.GetKeyDown(KeyCode.Escape) && m_actFinalAction == null)
		{
			if (IsGamePaused)
			{
				IsGamePaused = false;
				Time.timeScale = 1f;
			}
			else
			{
				IsGamePaused = true;
				m_nPauseState = 0;
				// With timeScale at 0, Time.deltaTime is 0, so the fades, hurt timers and gauge
				// all freeze while paused.
				Time.timeScale = 0;
			}
		}
	}

	void OnGUI()
	{
		int nScreenWidth = Screen.width;
		int nScreenHeight = Screen.height;

		int nCenterX = nScreenWidth / 2;
		int nCenterY = nScreenHeight / 2;

		// Panel height is screen height / 6 and width follows the art's aspect. Example: 1920x1080
		// gives 180 by about 505, under the 1728 cap; on a 400-wide screen the cap is 360, so
		// width becomes 360 and height 360*496/1392, about 128.
		float fPanelHeight = Screen.height / c_fGuiScreenRatio;
		float fPanelWidth = fPanelHeight * c_fGuiBackgroundWidth / c_fGuiBackgroundHeight;
		if (fPanelWidth > Screen.width * c_fGuiMaxWidthRatio)
		{
			fPanelWidth = Screen.width * c_fGuiMaxWidthRatio;
			fPanelHeight = fPanelWidth * c_fGuiBackgroundHeight / c_fGuiBackgroundWidth;
		}

		// Windows are 70% of the screen height with the art's aspect, e.g. 756 high by about 583
		// wide at 1080; the width is not limited by the screen width.
		float fDialogWidth = 0.7f * Screen.height * c_fDialogBackgroundWidth / c_fDialogBackgroundHeight;
		float fDialogHeight = 0.7f * Screen.height;

		// The top panel is drawn on every call, including while paused and during the fade-out.
		DrawUpperGui(nCenterX - fPanelWidth / 2, 0, fPanelWidth, fPanelHeight);

		if (m_actFinalAction == null)
		{
			if (IsGamePaused)
			{
				DrawPause(nCenterX - fDialogWidth / 2, nCenterY - fDialogHeight / 2, fDialogWidth, fDialogHeight);
			}
			else
			{
				// Game over is checked before dialog; the power buttons below are still drawn
				// while either window is open.
				if (levelController.currentEvent != null && levelController.currentEvent is GameOverEvent)
				{
					DrawGameOver(nCenterX - fDialogWidth / 2, nCenterY - fDialogHeight / 2, fDialogWidth, fDialogHeight);
				}
				else if (levelController.currentEvent != null && levelController.currentEvent is LevelDialogEvent)
				{
					DrawDialog(nCenterX - fDialogWidth / 2, nCenterY - fDialogHeight / 2, fDialogWidth, fDialogHeight);
				}
				

				// Three slots of fPowerSize end at the right edge, with 90% icons at the top of
				// each slot. Example: at 1080 high, slots are 120, icons 108, and the first starts
				// at width - 360.
				float fPowerSize = Screen.height / c_fPowerScreenRatio;
				float fPowerIconSize = fPowerSize * c_fGuiMaxWidthRatio;
				float fPowerX = nScreenWidth - 3f * fPowerSize;


				// The && short-circuits, so GUI.Button is only called for an enabled and available
				// power; otherwise the button is neither drawn nor clickable.
				if (levelController.isCleanTilesPowerEnabled && levelController.isCleanTilesPowerAvailable
					&& GUI.Button(new Rect(fPowerX, Screen.height - fPowerSize, fPowerIconSize, fPowerIconSize), string.Empty, cleanTilesPowerButtonStyle))
				{
					levelController.NotifyClearTilesPower();
				}

				// The x position advances whether or not the previous button was drawn, so each
				// power keeps a fixed slot.
				fPowerX += fPowerSize;

				if (levelController.isHealPowerEnabled && levelController.isHealPowerAvailable
					&& GUI.Button(new Rect(fPowerX, Screen.height - fPowerSize, fPowerIconSize, fPowerIconSize), string.Empty, healPowerButtonStyle))
				{
					levelController.NotifyHealPower();
				}

				fPowerX += fPowerSize;

				if (levelController.isHurtEnnemyPowerEnabled && levelController.isHurtEnnemyPowerAvailable
					&& GUI.Button(new Rect(fPowerX, Screen.height - fPowerSize, fPowerIconSize, fPowerIconSize), string.Empty, hurtEnnemyPowerButtonStyle))
				{
					levelController.NotifyHurtEnnemyPower();
				}
			}

			// The fade texture is drawn last so it covers everything above, with alpha 1 - factor
			// going from opaque to clear.
			if (m_fCurrentFadeFactor <= 1)
			{
				m_fCurrentFadeFactor += c_fFadeInSpeed * Time.deltaTime;
				if (m_fCurrentFadeFactor > 1)
				{
					m_fCurrentFadeFactor = 1;
				}
				
				Color color = GUI.color;
				color.a = 1f - m_fCurrentFadeFactor;
				GUI.color = color;
				GUI.DrawTexture(new Rect(0, 0, nScreenWidth, nScreenHeight), textureFadeTexture);
				// Restores full alpha so later GUI drawing isn't left translucent.
				color.a = 1f;
				GUI.color = color;
			}
		}
		else
		{
			// This is the fade-out. The factor falls at the same speed, and the pending action
			// runs once when it reaches 0; the faded screen stays drawn until the scene changes.
			if (m_fCurrentFadeFactor >= 0)
			{
				m_fCurrentFadeFactor -= c_fFadeInSpeed * Time.deltaTime;
				if (m_fCurrentFadeFactor <= 0)
				{
					m_fCurrentFadeFactor = 0;
					m_actFinalAction();
					// The empty delegate keeps the field non-null, so the overlay stays in this
					// branch with input blocked; later calls at factor 0 only run this no-op.
					m_actFinalAction = delegate() { };
				}

				Color color = GUI.color;
				color.a = 1f - m_fCurrentFadeFactor;
				GUI.color = color;
				GUI.DrawTexture(new Rect(0, 0, nScreenWidth, nScreenHeight), textureFadeTexture);
				color.a = 1f;
				GUI.color = color;
			}
		}
	}

	/// <summary>
	/// A later call overwrites a pending action; passing null returns OnGUI to normal play and the
	/// fade-in branch.
	/// </summary>
	public void SetFinalAction(Action refFinalAction)
	{
		m_actFinalAction = refFinalAction;
	}

	protected void DrawUpperGui(float fX, float fY, float fWidth, float fHeight)
	{
		// Shake offsets are a random fraction in ±0.05 of the panel height, truncated to whole
		// pixels, e.g. up to ±9 px for a 180-high panel.
		const float fShakingRadius = 0.05f;

		int nPlayerIconShaking = 0;
		int nEnnemyIconShaking = 0;

		if (playerState == OpponentStates.eHurt)
		{
			// The shake still applies on the call where the timer runs out; the state returns to
			// normal on the next call.
			playerStateDuration -= Time.deltaTime;
			if (playerStateDuration < 0)
			{
				playerStateDuration = 0;
				playerState = OpponentStates.eNormal;
			}
			nPlayerIconShaking = (int) (UnityEngine.Random.Range(-fShakingRadius, fShakingRadius) * fHeight);
		}

		if (ennemyState == OpponentStates.eHurt)
		{
			ennemyStateDuration -= Time.deltaTime;
			if (ennemyStateDuration < 0)
			{
				ennemyStateDuration = 0;
				ennemyState = OpponentStates.eNormal;
			}
			nEnnemyIconShaking = (int) (UnityEngine.Random.Range(-fShakingRadius, fShakingRadius) * fHeight);
		}

		GUI.DrawTexture(new Rect(fX, fY, fWidth, fHeight), texturePanelBackground);
		// The player portrait sits 4% in from the left and 20% down, with size 20% by 60% of the
		// panel.
		GUI.DrawTexture(new Rect(fX + fWidth * 0.04f, fY + nPlayerIconShaking + fHeight * 0.2f, fWidth * 0.2f, fHeight * 0.6f), texturePlayerNormal);

		if (levelController.isEnnemyVisible)
		{
			// The enemy alpha moves toward 1 while visible and toward 0 while hidden, clamped at
			// each end; it also fades the enemy life icons.
			if (m_fCurrentEnnemyFadeFactor < 1)
			{
				m_fCurrentEnnemyFadeFactor += c_fFadeEnnemyInSpeed * Time.deltaTime;
				if (m_fCurrentEnnemyFadeFactor > 1)
				{
					m_fCurrentEnnemyFadeFactor = 1;
				}
			}
		}
		else
		{
			if (m_fCurrentEnnemyFadeFactor > 0)
			{
				m_fCurrentEnnemyFadeFactor -= c_fFadeEnnemyInSpeed * Time.deltaTime;
				if (m_fCurrentEnnemyFadeFactor < 0)
				{
					m_fCurrentEnnemyFadeFactor = 0;
				}
			}
		}

		// At exactly 0 the enemy portrait is skipped, not drawn invisibly.
		if (m_fCurrentEnnemyFadeFactor != 0)
		{
			Color color = GUI.color;
			color.a = m_fCurrentEnnemyFadeFactor;
			GUI.color = color;
			GUI.DrawTexture(new Rect(fX + fWidth * 0.76f, fY + nEnnemyIconShaking + fHeight * 0.2f, fWidth * 0.2f, fHeight * 0.6f), textureEnnemyNormal);
			color.a = 1;
			GUI.color = color;
		}

		float fLifeStepX = fWidth * 0.01f;
		float fLifeX = -fWidth * 0.02f;
		float fLifeY = fHeight * 0.3f;
		// The loop runs to the maximum, but only current lives are drawn. Icons stack three per
		// column, and fLifeY restarts at 30% of the panel height after every third icon.
		for (int i = 0; i < levelController.playerMaxLifeCount; ++i)
		{
			if (i < levelController.playerLifeCount)
			{
				GUI.DrawTexture(new Rect(fX + fLifeX, fY + fLifeY - 0.04f * fHeight, fWidth * 0.05f, fHeight * 0.1f + 0.08f * fHeight), textureLife);
				fLifeX += fLifeStepX;
				fLifeY += fHeight * 0.1f;
				if ((i + 1) % 3 == 0)
				{
					// Traced with x in panel widths: icons go at -0.02, -0.01 and 0.00, then x
					// becomes 0.01 - 0.05 = -0.04, so each new column starts further left.
					fLifeX -= 5 * fLifeStepX;
					fLifeY = fHeight * 0.3f;
				}
			}
		}

		if (m_fCurrentEnnemyFadeFactor != 0)
		{
			Color color = GUI.color;
			color.a = m_fCurrentEnnemyFadeFactor;
			GUI.color = color;

			fLifeX = fWidth * 0.97f;
			fLifeY = fHeight * 0.3f;

			// Mirror of the player's lives, drawn from the right edge with the same enemy alpha.
			for (int i = 0; i < levelController.ennemyMaxLife; ++i)
			{
				
				if (i < levelController.ennemyCurrentLife)
				{
					GUI.DrawTexture(new Rect(fX + fLifeX, fY + fLifeY - 0.04f * fHeight, fWidth * 0.05f, fHeight * 0.1f + 0.08f * fHeight), textureLife);
					fLifeX -= fLifeStepX;
					fLifeY += fHeight * 0.1f;
					if ((i + 1) % 3 == 0)
					{
						// Traced: icons go at 0.97, 0.96 and 0.95, then x becomes 0.94 + 0.06 =
						// 1.00, so each new column starts further right.
						fLifeX += 6 * fLifeStepX;
						fLifeY = fHeight * 0.3f;
					}
				}
			}

			color.a = 1;
			GUI.color = color;
		}


		// The gauge is centered horizontally, 80% down the panel, 35% wide and 20% high; the fill
		// is 83% of that width and 55% of that height.
		float fGaugeXCenter = fX + fWidth * 0.5f;
		float fGaugeYCenter = fY + fHeight * 0.8f;
		float fGaugeWidth = fWidth * 0.35f;
		float fGaugeHeight = fHeight * 0.2f;
		float fGaugeFillFactor = 0.83f;
		float fGaugeFillHeightRatio = 0.55f;

		if (levelController != null)
		{
			float fLevelGaugeProgress = levelController.GetProgress();
			// Moves at c_fGaugeSpeed per second toward the target and is clamped so it never
			// overshoots; a change of 1.0 takes one second.
			if (m_fCurrentGaugeProgress < fLevelGaugeProgress)
			{
				m_fCurrentGaugeProgress += c_fGaugeSpeed * Time.deltaTime;
				if (m_fCurrentGaugeProgress > fLevelGaugeProgress)
				{
					m_fCurrentGaugeProgress = fLevelGaugeProgress;
				}
			}
			else if (m_fCurrentGaugeProgress > fLevelGaugeProgress)
			{
				m_fCurrentGaugeProgress -= c_fGaugeSpeed * Time.deltaTime;
				if (m_fCurrentGaugeProgress < fLevelGaugeProgress)
				{
					m_fCurrentGaugeProgress = fLevelGaugeProgress;
				}
			}

			// The halo fades in over the upper half of the gauge: progress 0.5 gives alpha 0, 0.75
			// gives 0.5 and 1 gives 1. It is drawn before the background, so it sits behind it.
			if (m_fCurrentGaugeProgress > 0.5f)
			{
				Color color = GUI.color;
				color.a = (m_fCurrentGaugeProgress - 0.5f) * 2f;
				GUI.color = color;
				GUI.DrawTexture(new Rect(fGaugeXCenter - fGaugeWidth / 2, fGaugeYCenter - fGaugeHeight / 2, fGaugeWidth, fGaugeHeight), textureGaugeHalo);
				color.a = 1f;
				GUI.color = color;
			}

			GUI.DrawTexture(new Rect(fGaugeXCenter - fGaugeWidth / 2, fGaugeYCenter - fGaugeHeight / 2, fGaugeWidth, fGaugeHeight), textureGaugeBackground);
			// The fill is anchored on the left and grows with progress. Example: a 505-wide panel
			// gives a gauge about 177 wide, a full fill of about 147, and about 73 at 0.5.
			GUI.DrawTexture(new Rect(fGaugeXCenter - fGaugeFillFactor * fGaugeWidth / 2, fGaugeYCenter - fGaugeFillHeightRatio * fGaugeHeight / 2, fGaugeFillFactor * fGaugeWidth * m_fCurrentGaugeProgress, fGaugeFillHeightRatio * fGaugeHeight), textureGaugeFill);
			GUI.DrawTexture(new Rect(fGaugeXCenter - fGaugeWidth / 2, fGaugeYCenter - fGaugeHeight / 2, fGaugeWidth, fGaugeHeight), textureGaugeForeground);
		}


		if (levelController.currentEvent != null && levelController.currentEvent is LevelPatternEvent)
		{
			LevelPatternEvent patternEvent = levelController.currentEvent as LevelPatternEvent;
			// -1 means no symbol is awaited; values 0 to 4 pick the matching material's texture,
			// and any other value leaves it null so nothing is drawn.
			if (patternEvent.refCurrentPattern.awaitedSymbol != -1)
			{
				Texture symbolTexture = null;
				if (patternEvent.refCurrentPattern.awaitedSymbol == 0)
					symbolTexture = textureConfiguration.materialSymbol0.mainTexture;
				else if (patternEvent.refCurrentPattern.awaitedSymbol == 1)
					symbolTexture = textureConfiguration.materialSymbol1.mainTexture;
				else if (patternEvent.refCurrentPattern.awaitedSymbol == 2)
					symbolTexture = textureConfiguration.materialSymbol2.mainTexture;
				else if (patternEvent.refCurrentPattern.awaitedSymbol == 3)
					symbolTexture = textureConfiguration.materialSymbol3.mainTexture;
				else if (patternEvent.refCurrentPattern.awaitedSymbol == 4)
					symbolTexture = textureConfiguration.materialSymbol4.mainTexture;

				if (symbolTexture != null)
				{
					GUI.DrawTexture(new Rect(fX + fWidth * 0.4f, fY + fHeight * 0.1f, fWidth * 0.2f, fHeight * 0.6f), symbolTexture);
				}
			}
		}
	}

	protected void DrawDialog(float fX, float fY, float fWidth, float fHeight)
	{
		// Only called when currentEvent is a LevelDialogEvent, so the cast is not null here.
		LevelDialogEvent dialogEvent = levelController.currentEvent as LevelDialogEvent;

		GUI.DrawTexture(new Rect(fX, fY, fWidth, fHeight), textureDialogBackground);

		float fTextOffsetX = fX + 0.15f * fWidth;
		float fTextOffsetY = fY + 0.1f * fHeight;
		float fTextWidth = 0.7f * fWidth;

		if (dialogEvent.Illustration != null)
		{
			// The string match is exact and case-sensitive; other positions leave the illustration
			// undrawn and keep the default text box.
			if (dialogEvent.IllustrationPosition == "Left")
			{
				GUI.DrawTexture(new Rect(fX + 0.15f * fWidth, fY + 0.15f * fHeight, 0.32f * fWidth, 0.25f * fHeight), dialogEvent.Illustration);
				fTextOffsetX = fX + 0.2f * fWidth;
				fTextOffsetY = fY + 0.43f * fHeight;
				fTextWidth = 0.65f * fWidth;
			}
			else if (dialogEvent.IllustrationPosition == "Right")
			{
				GUI.DrawTexture(new Rect(fX + 0.5f * fWidth, fY + 0.15f * fHeight, 0.32f * fWidth, 0.25f * fHeight), dialogEvent.Illustration);
				fTextOffsetX = fX + 0.15f * fWidth;
				fTextOffsetY = fY + 0.43f * fHeight;
				fTextWidth = 0.65f * fWidth;
			}
		}

		// Font sizes are given per 500 px of window width, e.g. textFontSize 20 in a 583-wide
		// window gives 23.
		dialogTextStyle.fontSize = (int) (textFontSize * fWidth / 500f);
		dialogButtonStyle.fontSize = (int) (buttonFontSize * fWidth / 500f);

		// The text box runs from its offset down to 80% of the window height, leaving room for the
		// buttons.
		GUIExtensions.JustifiedLabel(dialogTextStyle, new Rect(fTextOffsetX, fTextOffsetY, fTextWidth, fY + fHeight - 0.2f * fHeight - fTextOffsetY), dialogEvent.Message, 0.5f);
		// Replaces the current skin's button style, which also affects later buttons drawn without
		// an explicit style.
		GUI.skin.button = dialogButtonStyle;
		if (GUI.Button(new Rect(fX + 0.6f * fWidth, fY + 0.75f * fHeight, 0.2f * fWidth, 0.1f * fHeight), m_strContinueCaption, dialogButtonStyle))
		{
			// The continue button sits on the right; it only sets the flag, and the level
			// controller is expected to read it.
			dialogEvent.IsDialogOk = true;
		}

		if (GUI.Button(new Rect(fX + 0.2f * fWidth, fY + 0.75f * fHeight, 0.2f * fWidth, 0.1f * fHeight), m_strSkipCaption, dialogButtonStyle))
		{
			levelController.SkipDialogs();
		}
	}

	protected void DrawPause(float fX, float fY, float fWidth, float fHeight)
	{
		GUI.DrawTexture(new Rect(fX, fY, fWidth, fHeight), textureDialogBackground);

		float fTextOffsetX = fX + 0.15f * fWidth;
		float fTextOffsetY = fY + 0.3f * fHeight;
		float fTextWidth = 0.7f * fWidth;

		gameOverTextStyle.fontSize = (int) (titleFontSize * fWidth / 500f);
		dialogButtonStyle.fontSize = (int) (buttonFontSize * fWidth / 500f);
		dialogTextStyle.fontSize = (int) (textFontSize * fWidth / 500f);

		GUI.skin.label = gameOverTextStyle;
		GUI.Label(new Rect(fTextOffsetX, fTextOffsetY, fTextWidth, fHeight - 0.4f * fHeight), m_strPauseCaption, gameOverTextStyle);

		GUI.skin.button = dialogButtonStyle;
		// Each confirmation state swaps the three menu buttons for a prompt with Yes and No, and
		// No returns to state 0.
		if (m_nPauseState == 0)
		{
			if (GUI.Button(new Rect(fTextOffsetX, fY + 0.55f * fHeight, fTextWidth, 0.1f * fHeight), m_strContinueGameCaption, dialogButtonStyle))
			{
				IsGamePaused = false;
				Time.timeScale = 1;
			}

			if (GUI.Button(new Rect(fTextOffsetX, fY + 0.65f * fHeight, fTextWidth, 0.1f * fHeight), m_strRestartLevelCaption, dialogButtonStyle))
			{
				m_nPauseState = 1;
			}

			if (GUI.Button(new Rect(fTextOffsetX, fY + 0.75f * fHeight, fTextWidth, 0.1f * fHeight), m_strGoToMainMenuCaption, dialogButtonStyle))
			{
				m_nPauseState = 2;
			}
		}
		else if (m_nPauseState == 1)
		{
			GUIExtensions.CenteredLabel(dialogTextStyle, new Rect(fTextOffsetX, fY + 0.5f * fHeight, fTextWidth, fHeight - 0.4f * fHeight), m_strConfirmRestartCaption, 0.5f);

			if (GUI.Button(new Rect(fTextOffsetX, fY + 0.7f * fHeight, fTextWidth / 2, 0.1f * fHeight), m_strYes, dialogButtonStyle))
			{
				// Time scale must be restored before the final action: the fade-out advances by
				// Time.deltaTime, which stays 0 while paused, so the action would never run.
				IsGamePaused = false;
				Time.timeScale = 1;
				// Reloads the scene that is currently loaded, by name.
				SetFinalAction(() => { Application.LoadLevel(Application.loadedLevelName); });
			}

			if (GUI.Button(new Rect(fTextOffsetX + fTextWidth / 2, fY + 0.7f * fHeight, fTextWidth / 2, 0.1f * fHeight), m_strNo, dialogButtonStyle))
			{
				m_nPauseState = 0;
			}
		}
		else if (m_nPauseState == 2)
		{
			GUIExtensions.CenteredLabel(dialogTextStyle, new Rect(fTextOffsetX, fY + 0.5f * fHeight, fTextWidth, fHeight - 0.4f * fHeight), m_strConfirmGoToMainMenuCaption, 0.5f);

			if (GUI.Button(new Rect(fTextOffsetX, fY + 0.7f * fHeight, fTextWidth / 2, 0.1f * fHeight), m_strYes, dialogButtonStyle))
			{
				IsGamePaused = false;
				Time.timeScale = 1;
				// Loads the scene named MainMenu after the fade-out.
				SetFinalAction(() => { Application.LoadLevel("MainMenu"); });
			}

			if (GUI.Button(new Rect(fTextOffsetX + fTextWidth / 2, fY + 0.7f * fHeight, fTextWidth / 2, 0.1f * fHeight), m_strNo, dialogButtonStyle))
			{
				m_nPauseState = 0;
			}
		}
	}
	
	/// <summary>
	/// Unlike the pause menu, these buttons don't touch Time.timeScale and only set the final
	/// action; the fade-out then runs it.
	/// </summary>
	protected void DrawGameOver(float fX, float fY, float fWidth, float fHeight)
	{
		GUI.DrawTexture(new Rect(fX, fY, fWidth, fHeight), textureDialogBackground);

		float fTextOffsetX = fX + 0.15f * fWidth;
		float fTextOffsetY = fY + 0.3f * fHeight;
		float fTextWidth = 0.7f * fWidth;

		gameOverTextStyle.fontSize = (int) (titleFontSize * fWidth / 500f);
		dialogButtonStyle.fontSize = (int) (buttonFontSize * fWidth / 500f);

		GUI.skin.label = gameOverTextStyle;
		GUI.Label(new Rect(fTextOffsetX, fTextOffsetY, fTextWidth, fHeight - 0.4f * fHeight), m_strGameOverCaption, gameOverTextStyle);

		GUI.skin.button = dialogButtonStyle;
		if (GUI.Button(new Rect(fTextOffsetX, fY + 0.6f * fHeight, fTextWidth, 0.1f * fHeight), m_strRetryCaption, dialogButtonStyle))
		{
			SetFinalAction(() => { Application.LoadLevel(Application.loadedLevelName); });
		}

		if (GUI.Button(new Rect(fTextOffsetX, fY + 0.7f * fHeight, fTextWidth, 0.1f * fHeight), m_strExitCaption, dialogButtonStyle))
		{
			SetFinalAction(() => { Application.LoadLevel("MainMenu"); });
		}
	}
}
