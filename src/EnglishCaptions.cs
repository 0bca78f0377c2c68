/// <summary>
/// Supplies English text by overriding string properties of the Captions base type, so a caller
/// holding a Captions reference gets these words whenever the instance is an EnglishCaptions. Each
/// getter returns a fixed literal, and the class declares no fields, so any property can be read at
/// any time, in any order and any number of times with the same result. Regions group the members
/// into general controls, main menu, trial end, cutscene narration and per-level dialog; regions
/// change nothing at runtime. Some texts carry &lt;B&gt;...&lt;/B&gt; tags and \n breaks as plain
/// characters; the code that displays them decides how they render.
/// </summary>
public class EnglishCaptions : Captions
{
    /// <summary>
    /// Passes no arguments to the base constructor and adds no setup of its own, because all text
    /// lives in the getters below.
    /// </summary>
    public EnglishCaptions() : base()
    {
    }

    #region GENERAL

    /// <summary>
    /// Like the other button labels in this region, the text is wrapped in a &lt;B&gt; and
    /// &lt;/B&gt; pair. The tags are ordinary characters in the returned string, so if a display
    /// does not treat them as markup they appear literally. Keep each opening tag matched by one
    /// closing tag when editing.
    /// </summary>
    public override string General_Yes
    {
        get { return "<B>Yes</B>"; }
    }

    /// <summary>
    /// A separate literal from General_Yes, so rewording one leaves the other untouched.
    /// </summary>
    public override string General_No
    {
        get { return "<B>No</B>"; }
    }

    #region Dialog

    /// <summary>
    /// Continue and Skip are two distinct labels. Both keep the bold tags, so they match the other
    /// general buttons.
    /// </summary>
    public override string General_Dialog_Continue
    {
        get { return "<B>Continue</B>"; }
    }

    /// <summary>
    /// Same bold wrapping as General_Dialog_Continue. Only the inner word differs.
    /// </summary>
    public override string General_Dialog_Skip
    {
        get { return "<B>Skip</B>"; }
    }

    #endregion

    #region Game Over

    /// <summary>
    /// Title of the game-over screen. The bold pair encloses the whole sentence, including its
    /// exclamation mark.
    /// </summary>
    public override string General_GameOver_Title
    {
        get { return "<B>You failed!</B>"; }
    }

    /// <summary>
    /// The restart choice on the game-over screen. The pause menu has its own restart label,
    /// General_Pause_RestartLevel, with different wording.
    /// </summary>
    public override string General_GameOver_Restart
    {
        get { return "<B>Restart</B>"; }
    }

    /// <summary>
    /// The text reads "Give up" while the member name says Exit. Trace uses by member name, not by
    /// displayed wording.
    /// </summary>
    public override string General_GameOver_Exit
    {
        get { return "<B>Give up</B>"; }
    }

    #endregion

    #region Pause

    /// <summary>
    /// Pause screen title, in the same bold style as the game-over title.
    /// </summary>
    public override string General_Pause_Title
    {
        get { return "<B>Pause</B>"; }
    }

    /// <summary>
    /// The text is "Resume" although the member name says ContinueGame. It is kept apart from
    /// General_Dialog_Continue, whose text is "Continue".
    /// </summary>
    public override string General_Pause_ContinueGame
    {
        get { return "<B>Resume</B>"; }
    }

    /// <summary>
    /// Reads "Try again" and is used for the pause-menu restart. It is a different literal from
    /// General_GameOver_Restart.
    /// </summary>
    public override string General_Pause_RestartLevel
    {
        get { return "<B>Try again</B>"; }
    }

    /// <summary>
    /// A short bold "Exit". The matching confirmation question is
    /// General_Pause_ConfirmExitToMainMenu.
    /// </summary>
    public override string General_Pause_ExitToMainMenu
    {
        get { return "<B>Exit</B>"; }
    }

    /// <summary>
    /// The two confirmation questions are the only texts in the GENERAL region without &lt;B&gt;
    /// tags, so they are body text rather than button labels.
    /// </summary>
    public override string General_Pause_ConfirmRestartLevel
    {
        get { return "Do you really want to restart the level?"; }
    }

    /// <summary>
    /// Contains no \n, so any line breaking of this long question is not done by the string itself.
    /// </summary>
    public override string General_Pause_ConfirmExitToMainMenu
    {
        get { return "Do you really want to leave the game and go back to the main menu?"; }
    }

    #endregion

    #endregion

    #region MAIN MENU

    /// <summary>
    /// The menu title is split across two properties, one for the name and one for the chapter
    /// line, rather than a single string with \n. Each line can therefore be placed or styled on
    /// its own.
    /// </summary>
    public override string MainMenu_Title_1
    {
        get { return "The Chronicles of Estrana"; }
    }

    /// <summary>
    /// The second title line. It holds the chapter text that Cutscene_W5_L4_4 closes with "End of
    /// Chapter 1".
    /// </summary>
    public override string MainMenu_Title_2
    {
        get { return "Chapter 1: The Soul Stealer"; }
    }

    /// <summary>
    /// Main menu entries carry no &lt;B&gt; tags, unlike the general buttons above.
    /// </summary>
    public override string MainMenu_Continue
    {
        get { return "Continue"; }
    }

    /// <summary>
    /// Label for starting over. The question shown before discarding progress is
    /// MainMenu_NewGame_Confirm.
    /// </summary>
    public override string MainMenu_NewGame
    {
        get { return "New game"; }
    }

    /// <summary>
    /// Each difficulty label already includes the "Difficulty: " prefix. A caller shows one whole
    /// property and does not build the label from a prefix and a level word.
    /// </summary>
    public override string MainMenu_Difficulty_Easy
    {
        get { return "Difficulty: Easy"; }
    }

    /// <summary>
    /// The member is named Medium but its text says "Normal". MainMenu_Tips_0 also uses the word
    /// 'normal', so keep the two consistent when rewording.
    /// </summary>
    public override string MainMenu_Difficulty_Medium
    {
        get { return "Difficulty: Normal"; }
    }

    /// <summary>
    /// Hard label. MainMenu_Tips_0 refers to this mode by the word 'hard'.
    /// </summary>
    public override string MainMenu_Difficulty_Hard
    {
        get { return "Difficulty: Hard"; }
    }

    /// <summary>
    /// Opens the options entries, whose labels are the MainMenu_Options_ On and Off pairs.
    /// </summary>
    public override string MainMenu_Options
    {
        get { return "Options"; }
    }

    /// <summary>
    /// Opens the credits texts, the MainMenu_About_ properties.
    /// </summary>
    public override string MainMenu_About
    {
        get { return "About"; }
    }

    /// <summary>
    /// The text is "Return" although the member says Back.
    /// </summary>
    public override string MainMenu_Back
    {
        get { return "Return"; }
    }

    /// <summary>
    /// The \n splits the question into two lines, "Abandon the current game" and "to start a new
    /// one?". It is plain text with no bold tags.
    /// </summary>
    public override string MainMenu_NewGame_Confirm
    {
        get { return "Abandon the current game\nto start a new one?"; }
    }

    /// <summary>
    /// Each option has its own Off and On properties rather than one label plus a state word.
    /// Whatever shows the menu must choose the property that matches the current setting.
    /// </summary>
    public override string MainMenu_Options_MusicOff
    {
        get { return "Music: off"; }
    }

    /// <summary>
    /// Pairs with MainMenu_Options_MusicOff. Keep the "Music: " prefix identical in both so the
    /// label does not shift when it is toggled.
    /// </summary>
    public override string MainMenu_Options_MusicOn
    {
        get { return "Music: on"; }
    }

    /// <summary>
    /// The member says Sound but the text says "Effects". Its partner is MainMenu_Options_SoundOn.
    /// </summary>
    public override string MainMenu_Options_SoundOff
    {
        get { return "Effects: off"; }
    }

    /// <summary>
    /// Same "Effects: " prefix as MainMenu_Options_SoundOff. Only the final word changes between
    /// the two.
    /// </summary>
    public override string MainMenu_Options_SoundOn
    {
        get { return "Effects: on"; }
    }

    /// <summary>
    /// Two credit lines separated by one \n: the first credits the game and the second credits the
    /// translation.
    /// </summary>
    public override string MainMenu_About_AGameBy
    {
        get { return "A game by Alex Martel\nTranslation by Sam Verrier"; }
    }

    /// <summary>
    /// A block-bodied getter. It still returns one fixed literal, exactly as the single-line
    /// getters do.
    /// </summary>
    public override string MainMenu_About_Assets
    {
        get
        {
            // After the two \n breaks this shows as an introductory line followed by two lines
            // that each begin with "- ". The result reads as a heading with two list items,
            // although it is only one string.
            return "All visual and sounds created by Alex Martel, except:\n- Sounds from www.universal-soundbank.com\n- Last level textures (Credits: ESA/Hubble)";
        }
    }

    /// <summary>
    /// A block-bodied getter that returns one literal.
    /// </summary>
    public override string MainMenu_About_Thanks
    {
        get
        {
            // One long paragraph with no \n at all, unlike the neighbouring credit strings, which
            // break their lines explicitly.
            return "Thanks to my family, my friends and the numerous testers who cared to have a tough time on this challenging game. Thanks also to you, players, and if you liked, do not hesitate to test our other products!";
        }
    }

    /// <summary>
    /// Contact line for the About screen, kept in its own property so it can be laid out apart from
    /// the other credit blocks.
    /// </summary>
    public override string MainMenu_About_Contacts
    {
        get { return "Contact: contact@studio.example"; }
    }

	/// <summary>
	/// Seven tip properties follow, numbered 0 to 6, and each begins with the same bold
	/// "&lt;B&gt;Hint:&lt;/B&gt; " prefix. This one mentions both the 'hard' and 'normal' modes, so
	/// it should follow any rewording of MainMenu_Difficulty_Hard or MainMenu_Difficulty_Medium.
	/// </summary>
	public override string MainMenu_Tips_0
	{
		get { return "<B>Hint:</B> You like challenge? Try directly the 'hard' mode! You can go back to 'normal' mode at any time from this menu!"; }
	}
	
	/// <summary>
	/// Refers to the Options setting labelled by MainMenu_Options_LightEffectOn and
	/// MainMenu_Options_LightEffectOff. If those labels stop saying "Light flickering", this hint
	/// no longer matches them.
	/// </summary>
	public override string MainMenu_Tips_1
	{
		get { return "<B>Hint:</B> The light flickering bothers you? Disable it from the Options menu!"; }
	}
	
	/// <summary>
	/// Repeats the rule from the tutorial lines Dialog_W1_T_14 and Dialog_W1_T_19: powers are
	/// recharged by bonuses that appear on the board.
	/// </summary>
	public override string MainMenu_Tips_2
	{
		get { return "<B>Hint:</B> Use your powers often! They can be reloaded by bonuses that will appear on the board."; }
	}
	
	/// <summary>
	/// Same prefix as the other tips. The body is a single sentence with no \n.
	/// </summary>
	public override string MainMenu_Tips_3
	{
		get { return "<B>Hint:</B> You like the game? Help us with a good review on your application store!"; }
	}
	
	/// <summary>
	/// Echoes the gameplay idea that each enemy follows its own attack sequences.
	/// </summary>
	public override string MainMenu_Tips_4
	{
		get { return "<B>Hint:</B> Each enemy has its own attack sequences. Learn them and don't let them surprise you!"; }
	}
	
	/// <summary>
	/// Refers to the counter-attack gauge that Dialog_W1_T_16 introduces in the tutorial.
	/// </summary>
	public override string MainMenu_Tips_5
	{
		get { return "<B>Hint:</B> Watch the gauge of counter-attack so you do not miss the opportunity to weaken the opponent!"; }
	}
	
	/// <summary>
	/// Names another title and its platforms inside the literal. It has the same bold prefix and no
	/// line breaks, like the rest of the tips.
	/// </summary>
	public override string MainMenu_Tips_6
	{
		get { return "<B>Hint:</B> You like Estrana? Download Vector Beat, a frenetic rhythm game for Windows Phone and Windows 8!"; }
	}

    /// <summary>
    /// The demo and full labels share the same version prefix. Update both when that prefix
    /// changes, or the two builds will show different version numbers.
    /// </summary>
    public override string MainMenu_Version_Demo
    {
        get
        {
            return "v1.0 - Demo version";
        }
    }

    /// <summary>
    /// The full-version counterpart of MainMenu_Version_Demo, with the same prefix followed by a
    /// thank-you.
    /// </summary>
    public override string MainMenu_Version_Full
    {
        get
        {
            return "v1.0 - Full version, thank you :-)";
        }
    }

    /// <summary>
    /// Menu label for buying. TrialOver_CanBuy_Buy carries similar wording but in bold for the
    /// trial-end screen.
    /// </summary>
    public override string MainMenu_BuyGame
    {
        get
        {
            return "Purchase full game";
        }
    }
    
    /// <summary>
    /// Light flickering has On and Off labels like music and effects. These two sit after the
    /// version and purchase texts rather than with the other options, which has no effect on
    /// behaviour.
    /// </summary>
    public override string MainMenu_Options_LightEffectOn
    {
        get
        {
            return "Light flickering: On";
        }
    }
    
    /// <summary>
    /// Uses the same "Light flickering: " prefix as MainMenu_Options_LightEffectOn, so the label
    /// keeps its start when toggled.
    /// </summary>
    public override string MainMenu_Options_LightEffectOff
    {
        get
        {
            return "Light flickering: Off";
        }
    }

    #endregion

    #region TRIAL OVER

    /// <summary>
    /// Title of the screen reached when the demo ends. Plain text, with no bold tags.
    /// </summary>
    public override string TrialOver_Title
    {
        get { return "Thanks for trying the Chronicles of Estrana!"; }
    }

    /// <summary>
    /// Three lines split by two \n. The CanBuy and CannotBuy captions are identical except for the
    /// ending: this one stops at "full version!" while TrialOver_CannotBuy_Caption adds "on your
    /// application store!".
    /// </summary>
    public override string TrialOver_CanBuy_Caption
    {
        get { return "We hope you enjoyed the demo!\nTo discover the fate of Estrana and its heroes, please encourage us\nand purchase the full version!"; }
    }

    /// <summary>
    /// Same text as TrialOver_CannotBuy_GoToMainMenu, but a separate literal, so editing one leaves
    /// the other as it was.
    /// </summary>
    public override string TrialOver_CanBuy_GoToMainMenu
    {
        get { return "<B>Go back to main menu</B>"; }
    }

    /// <summary>
    /// Only the CanBuy group has a purchase button label. The CannotBuy group offers just the
    /// return to the main menu.
    /// </summary>
    public override string TrialOver_CanBuy_Buy
    {
        get { return "<B>Purchase full version</B>"; }
    }

    /// <summary>
    /// Same first two lines as TrialOver_CanBuy_Caption. The third line points to the store instead
    /// of offering a button.
    /// </summary>
    public override string TrialOver_CannotBuy_Caption
    {
        get { return "We hope you enjoyed the demo!\nTo discover the fate of Estrana and its heroes, please encourage us\nand purchase the full version on your application store!"; }
    }

    /// <summary>
    /// Duplicate wording of TrialOver_CanBuy_GoToMainMenu, kept bold like the other trial-end
    /// buttons.
    /// </summary>
    public override string TrialOver_CannotBuy_GoToMainMenu
    {
        get { return "<B>Go back to main menu</B>"; }
    }

    #endregion

    #region CHAPTER 1: THE SOUL STEALER

    #region Cutscenes
    
    /// <summary>
    /// A single short narration line with no \n. It shares the W0_L1 prefix with the intro dialogs
    /// below.
    /// </summary>
    public override string Cutscene_W0_L1_1
    {
        get { return "A hundred years ago..."; }
    }

    /// <summary>
    /// Three pieces joined with +. Each piece except the last ends in \n, so the caption shows as
    /// three paragraphs. The + only spreads one string across source lines and produces a single
    /// string.
    /// </summary>
    public override string Cutscene_W1_L1_1
    {
        get { return "It is said that when the Ancients Gods of Atlas created the Conscious Ones, they bequeathed them the mightiest powers: The power to create, and the power to destroy.\n" +
                      "The people of old built cities, erected strongholds and harbours. They crossed the seas, met, traded and prospered.\n" +
                      "But from this very wealth arose the Dark Age, the original War. The kingdoms torn each-other to pieces, until they almost collapsed."; }
    }

    /// <summary>
    /// Four pieces with three \n breaks, giving four paragraphs in one string.
    /// </summary>
    public override string Cutscene_W1_L1_2
    {
        get { return "Then the Ancient Gods sent the Avatar.\n" +
                      "He brought the light, and his Game. From then on, not a single Conscious One could so much as threated one of his peers.\n" +
                      "No more death, no more blood, only the Game ruled.\n" +
                      "And each race compelled to its rules. The Original War ended, and a new era began."; }
    }

    /// <summary>
    /// Three paragraphs. The \n at the end of the first two pieces is what separates them, so
    /// removing one would run two paragraphs together.
    /// </summary>
    public override string Cutscene_W1_L1_3
    {
        get { return "And the centuries went by on Estrana, North of Atlas. Upon the first days of spring, herds arrived as if lured by an enchanted stone standing in its middle, the Alpha.\n" +
                      "Ten days before Solstice, the fifteen tribes of Estrana gathered around the Alpha, and organized the Confrontation, competing for the best share of the hunting season. Each village appointed a representative, a Runist in its 18th year.\n" +
                      "All hopes of his fellows lies with him."; }
    }
    
    #endregion

    #region Dialogs

    #region Intro

    /// <summary>
    /// In this region the numeric suffixes run 1_1 to 1_3, then 2_1, 2_2, 3_1, 3_2, 4_1 and 4_2.
    /// This line breaks into two lines at its \n.
    /// </summary>
    public override string Dialog_W0_L1_1_1
    {
        get { return "Here you are, at last, Monster!\n" +
                     "Have you had enough hanging out in the sewers?"; }
    }

    /// <summary>
    /// Two lines. The \n sits before the second sentence.
    /// </summary>
    public override string Dialog_W0_L1_1_2
    {
        get { return "Well, Kinglet... Were you not in a hurry to finally meet me? You liked my presents, didn't you?\n" +
                     "You subjects liked them!"; }
    }

    /// <summary>
    /// A two-line reply whose \n splits the threat from its consequence.
    /// </summary>
    public override string Dialog_W0_L1_1_3
    {
        get { return "Monster! You will pay for what you did to my people...\n" +
                     "And the price will be your life!"; }
    }

    /// <summary>
    /// A single line with no breaks.
    /// </summary>
    public override string Dialog_W0_L1_2_1
    {
        get { return "You are weak, Kinglet. Let me pass, and I may concede that you live."; }
    }

    public override string Dialog_W0_L1_2_2
    {
        get { return "It is out of the question, Monster! We will stop you, whatever the cost!"; }
    }

    /// <summary>
    /// One long line with no \n, like most short replies in this region.
    /// </summary>
    public override string Dialog_W0_L1_3_1
    {
        get { return "Even if you beat me, creature, the city gates are sealed, and I destroyed the Opal! This mountain will be your prison!"; }
    }

    public override string Dialog_W0_L1_3_2
    {
        get { return "We shall see, Kinglet... we shall see..."; }
    }

    /// <summary>
    /// An exclamation alone. Elongated cries like this appear throughout the dialog as ordinary
    /// literals.
    /// </summary>
    public override string Dialog_W0_L1_4_1
    {
        get { return "Noooooooo!!!"; }
    }

    public override string Dialog_W0_L1_4_2
    {
        // The last intro line, with no \n despite its length.
        get { return "Farewell, Kinglet. Thanks to you, Atlas has been granted a reprieve. But when my forces are back... I will tear apart your gates. And my reign shall begin!"; }
    }

    #endregion
    
    #region Level 1

    /// <summary>
    /// Region "Level 1" holds the Dialog_W1_T_ series, numbered 1 to 21 with a single number each.
    /// Later regions use two or three numeric parts, and their region labels run one ahead of the L
    /// number in the member names.
    /// </summary>
    public override string Dialog_W1_T_1
    {
        get { return "Lord Brann!"; }
    }

    public override string Dialog_W1_T_2
    {
        // The first piece ends in "! \n", so the first line keeps a trailing space before its
        // break. The text has three lines in all.
        get { return "There you are, Johan! The Confrontation is coming, and you will defend the colors of Greycloth this year. Our tribe relies on you to get the best window of the hunting season! \n" +
                     "But before you leave, you will prove your worth, through a series of Games against our Runists.\n" +
                     "Let me just reiterate the rules."; }
    }

    public override string Dialog_W1_T_3
    {
        // Two lines. The second one states the core rule of turning symbols over before the
        // hourglass runs out.
        get { return "You know it: since the Avatar put an end to the Original War, the Game decides on the fate of each conflict. It requires reflex and attention.\n" +
                     "The basic principle is straightforward: you defy your opponent on a board. You must turn over the symbols, before the hourglass has run down inside a square."; }
    }

    public override string Dialog_W1_T_4
    {
        // Teaches the circle symbol. The next property holds the retry prompt for this same step.
        get { return "If a square reveals a circle, you just have to touch it.\n" +
                     "Let's try now!"; }
    }

    public override string Dialog_W1_T_5
    {
        // Retry text for the circle step. One line with no break.
        get { return "Try again, you just have to touch the square turning over, and no other!"; }
    }

    public override string Dialog_W1_T_6
    {
        // Teaches the arrow symbol in two lines. Dialog_W1_T_7 holds its retry text.
        get { return "If the revealed symbol is an arrow, just swipe it in the specified direction.\n" +
                     "Now it is your turn!"; }
    }

    public override string Dialog_W1_T_7
    {
        // Retry text for the arrow step, in a single line.
        get { return "You missed it! You have to properly touch the square, and swipe in the right direction until the square turns over!"; }
    }

    public override string Dialog_W1_T_8
    {
        get { return "Now, let's see some harder moves!"; }
    }

    public override string Dialog_W1_T_9
    {
        // Encouragement with no \n. The next property is the matching one-word praise.
        get { return "Do not panic! You can do it!"; }
    }

    public override string Dialog_W1_T_10
    {
        get { return "Good!"; }
    }

    public override string Dialog_W1_T_11
    {
        // Three lines, one rule each. "DISREGARD" is written in capitals inside the literal; no
        // markup is used for emphasis.
        get { return "More powerful opponents will use runes.\n" +
                     "Those runes appear as symbols in the upper zone, between the faces.\n" +
                     "If a rune is active, you will have to touch the squares showing the rune, and DISREGARD the others."; }
    }

    public override string Dialog_W1_T_12
    {
        // One line. The shorter repeat of the same instruction is Dialog_W1_T_13.
        get { return "Now it is your turn! Touch the squares with the right rune, then wait until the others' time is up!"; }
    }

    public override string Dialog_W1_T_13
    {
        get { return "Touch the right symbol and disregard the others!"; }
    }

    public override string Dialog_W1_T_14
    {
        // Three lines explaining the power icon. The last line states the single use and the
        // recharge by bonuses that MainMenu_Tips_2 repeats.
        get { return "As a Runist, you have a special ability to manage challenging situations.\n" +
                     "Just click the power icon below the board to turn over all the squares.\n" +
                     "This power can only be used once, but bonuses can reactivate it."; }
    }

    public override string Dialog_W1_T_15
    {
        // A one-line prompt tied to the power explanation in Dialog_W1_T_14.
        get { return "Use your power to turn over all the squares!"; }
    }

    public override string Dialog_W1_T_16
    {
        // The last piece ends with "! " and a trailing space, which stays in the returned text.
        // The three lines introduce the counter-attack gauge.
        get { return "Now, it is time for you to attack.\n" +
                     "To that end, keep an eye on the red symbols. They appear when the gauge on top of the screen is full.\n" +
                     "Activate all the red symbols of a set to harm your opponent! "; }
    }

    public override string Dialog_W1_T_17
    {
        get { return "Well done!"; }
    }

    public override string Dialog_W1_T_18
    {
        // Three lines stating the life rules: a missed square costs the player a crystal, and each
        // counter-attack costs the opponent one.
        get { return "The crystals next to your face show your lives.\n" +
                     "You lose a life each time you fail to turn over a square. For each of your counter-attack, your opponent loses a life.\n" +
                     "The Game ends as soon as you or your opponent has no crystal anymore!"; }
    }

    public override string Dialog_W1_T_19
    {
        // Two lines about bonuses. MainMenu_Tips_2 repeats the same rule.
        get { return "Don't forget to get the bonuses appearing on the board.\n" +
                     "They will grant you an additional crystal, or recharge your power!"; }
    }
    
    public override string Dialog_W1_T_20
    {
        // Two lines closing the tutorial. Its \n separates the praise from the announcement of the
        // first opponent.
        get { return "That's it, Johan!\n" +
                     "Get ready for your training! Caern will be your first opponent."; }
    }

    public override string Dialog_W1_T_21
    {
        get { return "Yes master. See you soon!"; }
    }
    
    #endregion

    #region Level 2

    /// <summary>
    /// Region "Level 2" uses the W1_L1 prefix. Here the suffixes run 1_1 to 1_3, then a lone 2,
    /// then 3_1 and 3_2.
    /// </summary>
    public override string Dialog_W1_L1_1_1
    {
        get { return "Johan, your training really begins now. Three more games await you before you leave for the Nest. Don't worry, I will I'm starting off slowly...\n" +
                     "Brann seems to be willing to spare you, so we will play on a small board.\n" +
                     "Are you ready?"; }
    }

    public override string Dialog_W1_L1_1_2
    {
        get { return "Yes, Caern! But don't hold yourself back! I want to be ready for the Confrontation."; }
    }

    public override string Dialog_W1_L1_1_3
    {
        // Three lines. The final piece has no \n, so nothing follows the closing sentence.
        get { return "I know, the Confrontation will be cruel, as ever... And our reserves are record-low.\n" +
                     "Our granaries are empty, and herds have moved further. We desperately need Alpha Primacy.\n" +
                     "Anyway, enough talk: let's play!"; }
    }

    /// <summary>
    /// A mid-game line with a single number after L1. It is two lines split at the \n.
    /// </summary>
    public override string Dialog_W1_L1_2
    {
        get { return "You have improved, young man!\n" +
                     "But I will not sit back and take it!"; }
    }

    public override string Dialog_W1_L1_3_1
    {
        // Four pieces, giving four lines.
        get { return "Well played, Johann!\n" +
                     "Brann is right to believe in you!\n" +
                     "You could go far in the Confrontation... Maybe even reach the finals...\n" +
                     "May the Ancient Gods guide you!"; }
    }
    
    public override string Dialog_W1_L1_3_2
    {
        // A single line with no break.
        get { return "Thanks, Caern... I will try to live up to you expectations..."; }
    }

    #endregion
    
    #region Level 3

    public override string Dialog_W1_L2_1_1
    {
        // Two lines. The second line is long and holds two sentences.
        get { return "So, you defeated Caern, Johan?\n" +
                     "You have progressed so quickly... You are the only young adult to come of age, this year, Let us thank the Ancient Gods and the Avatar for giving you such talent!"; }
    }
    
    public override string Dialog_W1_L2_1_2
    {
        // Two lines split after the first pair of sentences.
        get { return "Brann told me everything, Reon. I owe him everything, he has been like a father to me.\n" +
                     "I will fight for him, and do my best to honour him."; }
    }

    public override string Dialog_W1_L2_1_3
    {
        // Two lines.
        get { return "Brann is a talented runist. Oftentimes we fought side by side, and he never failed.\n" +
                     "But do not try to be ahead of yourself, young man, and first try to beat me!"; }
    }

    /// <summary>
    /// Opens a short three-line exchange, 2_1 to 2_3, each line a single literal with no breaks.
    /// </summary>
    public override string Dialog_W1_L2_2_1
    {
        get { return "Nice parry!"; }
    }

    public override string Dialog_W1_L2_2_2
    {
        get { return "Thank you! But that's not all!"; }
    }

    public override string Dialog_W1_L2_2_3
    {
        get { return "Ah ah! Let's see!"; }
    }
    
    public override string Dialog_W1_L2_3_1
    {
        // Two lines ending the Level 3 region.
        get { return "Nice move, young man! I'm beginning to believe that you can indeed wear our colours proud.\n" +
                     "Now, get some rest, Brann will be your last opponent... before the real fun begins."; }
    }

    #endregion
    
    #region Level 4

    public override string Dialog_W1_L3_1_1
    {
        // Two lines. Region "Level 4" maps to the W1_L3 prefix.
        get { return "Johan, finally you face me. Caern and Reon seem to trust that you are ready to face the Confrontation.\n" +
                     "I hope it with all my heart, my friend, for the tenth day before solstice is coming. Prepare for the challenge!"; }
    }
    
    public override string Dialog_W1_L3_1_2
    {
        get { return "I will not disappoint you, Master!"; }
    }
    
    public override string Dialog_W1_L3_2_1
    {
        // The statement has an extra space before its semicolon; this does not change the string.
        get { return "Good! You are indeed incredible, Johan!\n" +
                     "You are worthy of our colours, son!";  }
    }

    public override string Dialog_W1_L3_2_2
    {
        get { return "I will be my honour!"; }
    }

    public override string Dialog_W1_L3_2_3
    {
        // Two lines, the first ending with a full stop before the \n.
        get { return "We will hit the road tomorrow. Etrana's best Runists are gathering at the Nest, young man. Like many before you, myself included, you will fight the Games of a lifetime.\n" +
                     "Do not forget Greycloth, do not forget your fellows."; }
    }
    
    public override string Dialog_W1_L3_2_4
    {
        // The last W1 dialog. A single line.
        get { return "I will not forget, Brann, and I will fight with my last breath!"; }
    }

    #endregion

    #endregion

    #endregion

    #region CHAPTER 2: THE CONFRONTATION
    
    #region Cutscenes

    /// <summary>
    /// The CHAPTER 2 region holds every cutscene and dialog from W2 through W5, including
    /// Cutscene_W5_L4_4. This first one has two lines.
    /// </summary>
    public override string Cutscene_W2_L1_1
    {
        get { return "So, Johan and Bran set off to the Nest, the sanctuary built in the name of Alpha.\n" +
                     "At its heart, the stone, radiating an undefined colour, was breathing in silence, watching over Estrana people."; }
    }

    public override string Cutscene_W2_L1_2
    {
        // One long paragraph with no \n.
        get { return "But ten days before Solstice, there was no more tranquility: from everywhere in the world, young Runists were gathering and dueling, to champion their village, and be awarded the best window of the hunting season."; }
    }

    public override string Cutscene_W2_L5_1
    {
        // Three paragraphs, each ending in \n except the last.
        get { return "In a moment, the gates shattered in a flash of light and fire.\n" +
                     "Even before any Runist could get a sense of what was happening, dozens of lower demons, mimicking the traits of the fiercest wild creatures, were invading the center of the Nest.\n" +
                     "Without notice, Runists and their followers were pounced on by the Demons. Runes of their Games were flying like shards of fire. The weakest of the Runists could only give the faintest grin of surprise before being mowed down, brought down by a new and unjust sentence."; }
    }

    public override string Cutscene_W2_L5_2
    {
        // A single paragraph.
        get { return "But soon enough, opposition organized itself. The Confrontation became a true war, and men and demons were fighting as they once fought in the old times, in the Original War that was reenacting here and now its dirtiest skirmishes."; }
    }

    public override string Cutscene_W3_L1_1
    {
        // Three paragraphs. The middle one holds the report about the master's death.
        get { return "Enola was right: the enemy had been repelled, but causalities were high, and, to top it off, the Alpha had disappeared. Its empty Altar was swinging against the wall like the gouged out eye of a cyclop. The fight clamours had made room to a silence of misunderstanding.\n" +
                     "Johan ran to the body of his late master. Eriq told him that he died bringing down a great bear demon, probably the chief of the herd that had just violated the sanctuary.\n" +
                     "Johan, the young Runist, the young man, could not hold back his tears, and wept over him who had been a father."; }
    }

    public override string Cutscene_W3_L1_2
    {
        // Three paragraphs. The \n breaks come after the first and second pieces.
        get { return "Upon the night, the survivors and dignitaries got together to decide on the next step.\n" +
                     "Losing such brave fighters was a tragedy, but the robbery of the Alpha probably meant the end for numerous Tribes in Estrana. Preys were becoming scarce, and only Solstice migration could now allow filling the granaries to face the tough climate of those Northern regions.\n" +
                     "Horsemen would be sent south to seek help from distant Iira. But the round trip journey could take months. The silent partner behind those events was to be found, and the Alpha was to be brought back. In Estrana, only the sages of Flame could know about the source of this evil."; }
    }

    public override string Cutscene_W3_L1_3
    {
        // Three paragraphs. The last one is short and closes the scene.
        get { return "Flame was the only village in Estrana not to participate to the Confrontation. Its inhabitants relied solely on their culture and refused to hunt and kill for a living. But they were several days' walk from the Nest. Whoever was willing to go there was to travel through Eerghar Forest and Thrush... and no one had heard about its people for more than a week.\n" +
                     "Johan and Enola simultaneously offered to make the journey, and to investigate the source of the event.\n" +
                     "They went off on the very evening."; }
    }

    public override string Cutscene_W3_L1_4
    {
        // Three paragraphs, the final one a single short sentence.
        get { return "The two young Runists went far East. The plains soon gave way to interleaved lakes and streams. Fields turned to swamps, the air became thick, and progress got arduous.\n" +
                     "But at dawn on the third day, the landscape changed dramatically. A forest rose before them, as if a living wall, stretching as far as their eyes could see, lapping the base of the distant mountains.\n" +
                     "Eerghar forest was presenting itself."; }
    }

    public override string Cutscene_W3_L3_1
    {
        // Three paragraphs. The last piece has no closing punctuation, and the string ends exactly
        // there.
        get { return "Enola and Johan ran between the trees as if their lives depended on it.\n" +
                     "High pitched screams from the Pycts rose behind them, and more responded on both sides. While running, Johan was making his way with his knife, and between the trees, he could see the shadows of the creatures fainting.\n" +
                     "Suddenly, the shouts stopped, and they arrived in a clearing, and a terrible spectacle exposed itself to their gaze"; }
    }

    public override string Cutscene_W3_L3_2
    {
        // One paragraph with no \n.
        get { return "Thrush, or whatever was left of it, appeared to their eyes. The village, once prosperous, was nothing but a pile of stones and broken woods. There, amongst smoking rubbles, tens of maimed and partly devoured corpses were heaped up in the shape of a grotesque pyramid."; }
    }
    
    public override string Cutscene_W4_L1_1
    {
        // Two paragraphs. The W4 cutscenes continue with Cutscene_W4_L1_2 through
        // Cutscene_W4_L1_7, in the same style.
        get { return "Sitting in the middle of the smoking ruins of Flame, Johan and Enola listen to the story Alden told them.\n" +
                     "Everything had begun ten nights ago, when the blind oracles of Flame read the sign. Signs of blood, signs of death, which startled the sages."; }
    }

    public override string Cutscene_W4_L1_2
    {
        // Two paragraphs describing the ritual, which the W5 texts later show.
        get { return "They saw a growing evil, age-old, that hid at the heart of Lamaat, the heavenly citadel that the Avatar once built to watch over the conscious ones.\n" +
                     "They saw that the ambition of this enemy was to steal each of the eight Souls of the Ancient Gods, the sacred Stones, to break them and absorb their power, during an ungodly ritual, a bloody moon spell, that was to end at the next solstice."; }
    }

    public override string Cutscene_W4_L1_3
    {
        // Three paragraphs joined by two \n.
        get { return "The Flame Tribune, the village guide, immediately sent missives to alert the other tribes all over Estrana.\n" +
                     "The messengers went straight away, but the enemy regrettably had felt the power of the blind oracles. On that very night, the demons descended upon Flame, destroying the city. The messengers got caught and the villagers who tried to flee, for the most part, were seized by death in Eerghar Forest.\n" +
                     "Only a handful of villagers escaped: those who took refuge in the mountains."; }
    }

    public override string Cutscene_W4_L1_4
    {
        // One paragraph with no breaks.
        get { return "Johan and Enola understood the criticality of the situation. Even without his full power, the enemy had been able to confuse the rules of the Game. None could grasps the power the Souls would grant him. And no army would come, no king would only move, for not a single mind was even aware of the existence of this evil."; }
    }

    public override string Cutscene_W4_L1_5
    {
        // Three paragraphs. The last one is a single short sentence.
        get { return "So Alden told of his crazy hope: the Ancient Mist-Rock fortress was lying just two days away, in the bowels of the mountain. It had been sealed centuries ago by the last King and long forgotten, but the abandoned citadel held Atlas only hope: an Opal.\n" +
                     "Long ago, the Avatar had himself created the Opals to travel between Lamaat and the Earth. When he left, they become simple stone, most of them were lost or destroyed. But if there was still someone in Lamaat, thought Alden, then maybe... maybe they were active again...\n" +
                     "A wild hope, surely, but the only one left."; }
    }

    public override string Cutscene_W4_L1_6
    {
        // The only piece ends in \n, so the returned text ends with a line break after its one
        // paragraph.
        get { return "Fate had led Johan and Enola to meet Alden while he was going alone to confront Mist-Rock, looking for the lost artifact. But they decided themselves to accompany him in this foolish quest, with the hope to attain Lamaat before the ritual is completed, to put an end to the enemy scheme while they still can.\n"; }
    }

    public override string Cutscene_W4_L1_7
    {
        // Two paragraphs.
        get { return "It took them two days of grueling walk to reach the city gates. Hidden by the mountain, they appeared when Alden, engraving ancient runes using Johan's dagger, conjured a powerful key-spell, muttering in a deep low voice.\n" +
                     "The heavy hinges unsettled and the mountain cracked open. The gates of Mist-Rock opened for the first time in a hundred years."; }
    }

    /// <summary>
    /// Cutscene_W4_L3_1 to Cutscene_W4_L3_5 share a shape: the same first line, "Mist-Rock Royal
    /// Archives,", then a heading line, then the body. This first entry has three lines.
    /// </summary>
    public override string Cutscene_W4_L3_1
    {
        get { return "Mist-Rock Royal Archives,\n" +
                     "Memoirs of 784, Frimaire 12th, Scribe Antoine, by order of King Paul.\n" +
                     "The excavation of new galleries has begun, South-East bound down from level six. Our engineers hope to find new silver lodes. According to their latest findings, the deeper we go, the more silver we will find."; }
    }

    public override string Cutscene_W4_L3_2
    {
        // Three lines in the same archive layout as Cutscene_W4_L3_1.
        get { return "Mist-Rock Royal Archives,\n" +
                     "Memoirs of 784, Frimaire 16th, Scribe Antoine, by order of King Paul.\n" +
                     "An incident got us to temporarily stop the construction in the South-East Galleries. A fire started and spread along the tunnels. They finally overcome the fire, but they have lost six workers."; }
    }

    public override string Cutscene_W4_L3_3
    {
        // Four lines. The body is split over two pieces, and the last line has two spaces between
        // its first two sentences.
        get { return "Mist-Rock Royal Archives,\n" +
                     "Memoirs of 784, Frimaire 20th, Scribe Antoine, by order of King Paul.\n" +
                     "The works have started again in the new galleries. The Progress is now steady.\n" +
                     "Some men contracted a disease.  They have been put in quarantine by order of the King. We hope to hold back the contagion." ; }
    }

    public override string Cutscene_W4_L3_4
    {
        // Three lines. The body is one long line.
        get { return "Mist-Rock Royal Archives,\n" +
                     "Memoirs of 784, Frimaire 26th, Scribe Antoine, by order of King Paul.\n" +
                     "The plague spreads out. The housing quarters are hit. King Paul took measures to isolate the infection sources. Until now, our healers fail to find a cure. Some people say that we awoke some evil in the Mines. Other people pretend they saw a shadow, a ghost, crawling along the galleries or even haunting the street level. The street watch has been reinforced."; }
    }

    public override string Cutscene_W4_L3_5
    {
        // Four lines. Its heading names no scribe, unlike the four earlier archive entries.
        get { return "Mist-Rock Royal Archives,\n" +
                     "Memoirs of 784, Nivrose 6th, by King Paul.\n" +
                     "I will be recording the last records of the city. Scribe Antoine died, floored like many other by this violent plague. We dug too deep, and awoke an Ancient Evil.\n" +
                     "The city is cursed, the disease spares no one. The creature unhesitatingly comes out and kill guards. The Game has no effect on her... I cannot take the risk to see this evil released. I got the gates sealed, and the Opal broken. May the Ancient Gods and the Avatar have mercy."; }
    }

    public override string Cutscene_W5_L1_1
    {
        // One paragraph with no \n.
        get { return "In one movement, the three fellows touched the Opal. Time stretched, space bended and snakes of light and shadow spin around them for a time, until they swallow them in a blinding light."; }
    }

    public override string Cutscene_W5_L1_2
    {
        // Three paragraphs.
        get { return "The contrast between the dark Mist-Rock and the light bathing Lamaat was such that it took some time for the three Runists to get used to it.\n" +
                     "Around them, everything was radiance: the stars sparkled with bright and changing colours. Buildings of Lamaat were of gold, diamonds, marble and jewels. The walls shone with dancing fire drawing incredible decorations.\n" +
                     "But in the middle of the sky, amongst the stars, was a huge bloody red moon."; }
    }

    public override string Cutscene_W5_L3_1
    {
        // Two paragraphs.
        get { return "The door to the Pyramid opened itself.\n" +
                     "The room was immense, much greater than would have been assumed judging by the size of the building. But in the middle, a perfect circle made of eight upright soul-stones surrounded a unique being, without a face, terrifying, shining with an unbearable red light."; }
    }

    public override string Cutscene_W5_L3_2
    {
        // A single short sentence.
        get { return "The enemy finally revealed itself."; }
    }

    public override string Cutscene_W5_L4_1
    {
        // Four lines, one per piece.
        get { return "In a deafening noise, the eight Soul stones splintered. Everything suspended.\n" +
                     "The enemy had won. He had become the Avatar afresh.\n" +
                     "Enola was the first to stagger, like shot at the heart by an unpredictable thunderbolt.\n" +
                     "Johan and Alden were stunned. In front of them, the Enemy did not even have to make a move before Alden fell, without a noise."; }
    }

    public override string Cutscene_W5_L4_2
    {
        // One paragraph.
        get { return "High above in Lamaat sky, the moon swelled and the known stars were wiped out, while other, new stars lit up with an insane glare."; }
    }

    public override string Cutscene_W5_L4_3
    {
        // Six pieces, giving six lines, the most of any cutscene here. Each piece except the last
        // ends in \n.
        get { return "The game was no more, the world was no more... All things were no more, or were afresh.\n" +
                     "Johan only had a glimpse of time to realize it. If he was to disappear, he'd better chose the end.\n" +
                     "If the game was over, the rules had no meaning anymore. No rule, no code.\n" +
                     "Johan took his knife and ran. He thought about Brann, Enola and Alden.\n" +
                     "He thought about his people.\n" +
                     "He stabbed with his blade, while a frozen fire went throughout him.";}
    }

    public override string Cutscene_W5_L4_4
    {
        // Plain closing text, with no bold tags or line breaks.
        get { return "End of Chapter 1"; }
    }

    #endregion

    #region Dialogs

    #region Level 5

    /// <summary>
    /// Uses a block-bodied getter, unlike most properties here. The + still joins three pieces into
    /// one string of three lines.
    /// </summary>
    public override string Dialog_W2_L1_1_1
    {
        get
        {
            return "Here we are, my friend. Before us lies our destiny.\n" +
                   "It is cruel indeed, but for Greycloth, the hunting season now relies on you.\n" +
                   "May the Ancient Gods and the Avatar help you overcome this ordeal.";
        }
    }

    public override string Dialog_W2_L1_1_2
    {
        get { return "Thank you Master. I will be worthy of you."; }
    }

    /// <summary>
    /// A block-bodied getter returning one paragraph with no \n.
    /// </summary>
    public override string Dialog_W2_L1_1_3
    {
        get
        {
            return "So much so that news are bad. Scouts report dead animals, laying by the dozen, like frozen in their run, far in the East. But what worries me the most, is that Thrush's Runist has not come. No one heard anything from this village for days. Nor do we have any news from anyone near Eerghar Forest surrounding Thrush.";
        }
    }

    /// <summary>
    /// A short single-line question.
    /// </summary>
    public override string Dialog_W2_L1_1_4
    {
        get { return "What does that mean?"; }
    }

    /// <summary>
    /// A block-bodied getter. Its one paragraph introduces the first opponent.
    /// </summary>
    public override string Dialog_W2_L1_1_5
    {
        get
        {
            return "Nothing good, I fear. But we will discover sooner or later. Regardless, be ready for your first Game: your first opponent is coming. Karelle, from the Leafy Tribe.";
        }
    }

    public override string Dialog_W2_L1_1_6
    {
        // Differs from the plain "Get ready, Runist!" used by Dialog_W2_L2_1_6 and
        // Dialog_W2_L3_1_5 because it adds a greeting first.
        get { return "So you are Johan! Get ready, Runist!"; }
    }

    public override string Dialog_W2_L1_2_1
    {
        // Broken speech written with "..." inside the literal.
        get { return "... I yield... I failed... The hunt..."; }
    }

    public override string Dialog_W2_L1_2_2
    {
        get { return "Well Done, Johan! Get some rest now, the next game will be harder!"; }
    }

    #endregion

    #region Level 6

    /// <summary>
    /// Region "Level 6" maps to W2_L2. Suffixes run 1_1 to 1_6, then 2_1 and 2_2.
    /// </summary>
    public override string Dialog_W2_L2_1_1
    {
        get { return "Your next opponent is Nao, from Silverbank."; }
    }

    public override string Dialog_W2_L2_1_2
    {
        get { return "Here is the Runist from Greycloth... I beg your pardon, my friends, but we deserve the Alpha way more than you do."; }
    }

    public override string Dialog_W2_L2_1_3
    {
        get { return "My name is Johan. How dare you?"; }
    }

    public override string Dialog_W2_L2_1_4
    {
        // Two lines.
        get { return "Do you ignore it? Legends have it that the Alpha be one of eight Souls, the magical stones given by the Ancient Gods before they left Estrana and Atlas.\n" +
                     "And the Alpha was given to the founders of Silverbank, who then shared it with Estrana tribes."; }
    }

    public override string Dialog_W2_L2_1_5
    {
        // Two lines. The second one ends the debate before the game.
        get { return "... As the gods have requested, so that we all share abundance of the hunting season, I know the legends. As I also know that your people kept it to themselves for generations, before they finally share it... by force!\n" +
                     "But enough talk, Nao, the Game is awaiting us!"; }
    }

    public override string Dialog_W2_L2_1_6
    {
        // Same text as Dialog_W2_L3_1_5, but a separate literal, so each can be reworded alone.
        get { return "Get ready, Runist!"; }
    }

    public override string Dialog_W2_L2_2_1
    {
        get { return "No! That is not possible! I cannot believe it! I lost!"; }
    }

    public override string Dialog_W2_L2_2_2
    {
        // A single line announcing the semi-finals.
        get { return "Well played, Johan! You reached the semi-finals!"; }
    }

    #endregion

    #region Level 7

    public override string Dialog_W2_L3_1_1
    {
        get { return "Master, any news from the border?"; }
    }
    
    public override string Dialog_W2_L3_1_2
    {
        // Two lines. Region "Level 7" maps to W2_L3.
        get { return "Unfortunately not. The scouts have not come back from Eerghar.\n" +
                     "Solstice is in one week, marking the start of the migration. If Thrush is not readying, their winter will be terrible. The forest can be merciless if you do not prepare."; }
    }

    public override string Dialog_W2_L3_1_3
    {
        // Returns only an ellipsis, a line with no words. Dialog_W5_L3_1_6 returns the same text.
        get { return "..."; }
    }

    public override string Dialog_W2_L3_1_4
    {
        // Two lines.
        get { return "Here is Eriq, your next opponent, from Coldbreeze.\n" +
                     "Beware, Johan. Their Runists count on their velocity, they are exceptionally quick. Stay alert!"; }
    }

    public override string Dialog_W2_L3_1_5
    {
        // Identical to Dialog_W2_L2_1_6.
        get { return "Get ready, Runist!"; }
    }

    public override string Dialog_W2_L3_2_1
    {
        get { return "No! No! No! I failed!"; }
    }

    public override string Dialog_W2_L3_2_2
    {
        // Three lines.
        get { return "Fantastic, Johan! You are incredible! You attained the finals!\n" +
                     "Whatever the result now, Greycloth will be awarded one of the best slots in the hunting season.\n" +
                     "The whole village will praise you, my friend!"; }
    }

    #endregion

    #region Level 8

    public override string Dialog_W2_L4_1_1
    {
        // Three lines. Region "Level 8" holds both the W2_L4 and the W2_L5 members.
        get { return "Johan... the final is about to begin.\n" +
                     "The task will not be easy, young man. Your opponent is Enola, from the Dreamwater tribe of healers. I once knew her father, Gero, a stouthearted hunter doomed by a terrible destiny.\n" +
                     "She is fearsome, trust me!"; }
    }

    public override string Dialog_W2_L4_1_2
    {
        // A single long line.
        get { return "I am very honoured, Master Brann. But I will indeed fight for my people, like you also surely will, Johan. In our village, a Runist who wins the Confrontation is ensured a prosperous fate and my mother and brothers count on me."; }
    }

    public override string Dialog_W2_L4_1_3
    {
        get { return "Let us do it, for the Ancient Gods who shaped Estrana and the five Kingdoms of Atlas!"; }
    }

    public override string Dialog_W2_L4_1_4
    {
        get { return "For the Avatar, who ended the Original War and invented The Game for the sake of peace between the races!"; }
    }

    public override string Dialog_W2_L4_2_1
    {
        get { return "You do pretty well, Johan! I have never faced such gifted opponent!"; }
    }

    public override string Dialog_W2_L4_2_2
    {
        get { return "I return you the compliment, Enola!"; }
    }

    public override string Dialog_W2_L4_2_3
    {
        // A one-line cue, followed by the 3_1 and 3_2 exclamations.
        get { return "There is noise, outside... What's going on?"; }
    }

    public override string Dialog_W2_L4_3_1
    {
        get { return "Wait... Stop! Look! The entry gate!"; }
    }

    public override string Dialog_W2_L4_3_2
    {
        get { return "What?!"; }
    }

    /// <summary>
    /// W2_L5 members start here while still inside the "Level 8" region.
    /// </summary>
    public override string Dialog_W2_L5_1_1
    {
        get { return "What is this? Where do these creatures come from?"; }
    }

    public override string Dialog_W2_L5_1_2
    {
        // Two lines. The last piece ends with "! " and a trailing space that stays in the text.
        get { return "It's... a lower demon! Don't judge by its animalistic look, those creatures know a thing or two about power!\n" +
                     "Look around us! Those who fail against these creatures just fall, lifeless... This is barely believable, but the rules appear to be changed... Looks like we are betting our lives against these monsters! "; }
    }

    public override string Dialog_W2_L5_1_3
    {
        get { return "Master Brann! Master Brann is down! Unbelievable!"; }
    }

    public override string Dialog_W2_L5_1_4
    {
        // Two lines. The second mentions the healing power.
        get { return "We will mourn later, Johan... We just don't have room for error now! Let us fight side by side!\n" +
                     "And do not hesitate to use my healing Power, if need be!"; }
    }

    public override string Dialog_W2_L5_1_5
    {
        // A creature cry written as letters, with no markup.
        get { return "BRAAAAAAWW!"; }
    }

    public override string Dialog_W2_L5_2
    {
        // The single mid-fight line of W2_L5, numbered with one part after L5.
        get { return "He is powerful, but if we continue like this, we can defeat it!"; }
    }

    public override string Dialog_W2_L5_3_1
    {
        get { return "We did it! We did it!"; }
    }

    public override string Dialog_W2_L5_3_2
    {
        get { return "But they took the Alpha... Hurry, let's go heal the wounded!"; }
    }

    #endregion

    #region Level 9

	public override string Dialog_W3_L1_1_1
    {
        // Two lines. Region "Level 9" maps to W3_L1, and this first getter is indented with a tab.
        get { return "It will be almost two days since we entered the forest. Thrush should not be very far, now.\n" +
                     "Nonetheless, I'm quite worried. We have not seen a living soul. In this season, the forest should be teeming with life."; }
    }

    public override string Dialog_W3_L1_1_2
    {
        get { return "I agree. Even the trees look fixed, there is no sound in the trees. And the smell... Do you smell anything at all?"; }
    }

    public override string Dialog_W3_L1_1_3
    {
        get { return "Nothing, absolutely nothing... Summer is coming, the flowers should perfume the whole forest. What evil hold of this place?"; }
    }

    public override string Dialog_W3_L1_1_4
    {
        // A one-line warning with several exclamations.
        get { return "Beware, Johan! Here! Pycts! Dozen of them! They rush at us!"; }
    }

    public override string Dialog_W3_L1_1_5
    {
        get { return "They are many indeed. Why are they so aggressive? They usually do not come close to human beings..."; }
    }

    public override string Dialog_W3_L1_1_6
    {
        get { return "There is no choice, we have to defend ourselves!"; }
    }

    public override string Dialog_W3_L1_1_7
    {
        // A cry like Dialog_W3_L2_1_5, with a different number of repeated letters.
        get { return "Shaaaaaaaaahhhhh!"; }
    }

    public override string Dialog_W3_L1_2
    {
        // The single mid-fight line numbered 2 in W3_L1.
        get { return "More coming!"; }
    }

    public override string Dialog_W3_L1_3_1
    {
        get { return "This will never end!"; }
    }

    public override string Dialog_W3_L1_3_2
    {
        get { return "Cheer up! We must hold!"; }
    }

    public override string Dialog_W3_L1_4_1
    {
        get { return "We repelled them, they withdraw!"; }
    }

    public override string Dialog_W3_L1_4_2
    {
        // A single line closing the Level 9 region.
        get { return "Be careful, Johan! They may yet come at us again. Let's run, we have to attain Thrush! Maybe we could find shelter."; }
    }

    #endregion

    #region Level 10

    public override string Dialog_W3_L2_1_1
    {
        get { return "Run, Enola! Faster!"; }
    }

    public override string Dialog_W3_L2_1_2
    {
        // Two lines split at the \n after the first exclamation.
        get { return "I am doing my best, but the forest... It's alive, hostile! The branches are grasping me!\n" +
                     "The creepers are clasping me! This forest is haunted!"; }
    }

    public override string Dialog_W3_L2_1_3
    {
        get { return "Here I am, you have to be freed!"; }
    }

    public override string Dialog_W3_L2_1_4
    {
        get { return "The Pycts, they are coming back!"; }
    }

    public override string Dialog_W3_L2_1_5
    {
        // A shorter spelling of the cry in Dialog_W3_L1_1_7. The two are separate literals.
        get { return "Shaaaaaaaah!"; }
    }

    public override string Dialog_W3_L2_2
    {
        // W3_L2_2 and W3_L2_3 are single-number lines, between the 1_x opening and the 4_x
        // closing.
        get { return "The forest is moving! This is madness!"; }
    }

    public override string Dialog_W3_L2_3
    {
        get { return "Here again!"; }
    }

    public override string Dialog_W3_L2_4_1
    {
        get { return "I think they withdrew... for a time."; }
    }

    public override string Dialog_W3_L2_4_2
    {
        get { return "Hurry, we have to reach Thrush before they come again!"; }
    }

    #endregion

    #region Level 11

    public override string Dialog_W3_L3_1_1
    {
        // Region "Level 11" maps to W3_L3.
        get { return "Here we are! Thrush... but... only ruins are left!"; }
    }

    public override string Dialog_W3_L3_1_2
    {
        get { return "What a stench! Look there, those bodies... half eaten... This is horrible, it must have been a massacre!"; }
    }

    public override string Dialog_W3_L3_1_3
    {
        // Two lines.
        get { return "What could have happened here? Who could have done that? By the Ancient Gods, we need to come back to the Nest and warn the others!\n" +
                     "We need to prepare! Whatever the enemy, it must be terrifying!"; }
    }

    public override string Dialog_W3_L3_1_4
    {
        // Two lines.
        get { return "No, Enola! We are close to Flame now. We need to uncover what's going on here! Only they could help us!\n" +
                     "Besides... a defeat costs too much! We are not prepared to fight for our lives. The change of rules makes all the difference."; }
    }

    public override string Dialog_W3_L3_1_5
    {
        get { return "Johan... I feel a presence, very close!"; }
    }

    public override string Dialog_W3_L3_1_6
    {
        get { return "Here! A demon! Be careful, he looks powerful! He must be the one responsible for the fate of Thrush!"; }
    }

    public override string Dialog_W3_L3_1_7
    {
        // Same text as Dialog_W3_L4_1_3. Each can be edited without affecting the other.
        get { return "... IK IK IK IK IK IK IK ..."; }
    }

    public override string Dialog_W3_L3_2
    {
        // W3_L3_2 and W3_L3_3 are the two single-number lines of this fight.
        get { return "He seems to be growing... Stay focused!"; }
    }

    public override string Dialog_W3_L3_3
    {
        get { return "We can get him! Hold on tight!"; }
    }

    public override string Dialog_W3_L3_4_1
    {
        get { return "We got him! He just vanished, just like the demon at the Nest."; }
    }

    public override string Dialog_W3_L3_4_2
    {
        // Two lines.
        get { return "The forest, I can feel it catching its breath, thanking us.\n" +
                     "The road to Flame should be to the East. Let's take a break, and get going. If we are quick, we could get there before dusk."; }
    }

    #endregion

    #region Level 12

    public override string Dialog_W3_L4_1_1
    {
        // Region "Level 12" maps to W3_L4. It has the longest run of single-number and
        // sub-numbered lines, 1_x through 8_x.
        get { return "We finally leave the forest! Look, a bridge... judging by the map, Flame should be nearby."; }
    }

    public override string Dialog_W3_L4_1_2
    {
        get { return "Let's hurry! Solstice is coming, and without the Alpha, the hunting season is lost."; }
    }

    public override string Dialog_W3_L4_1_3
    {
        // Repeats the Dialog_W3_L3_1_7 text exactly.
        get { return "... IK IK IK IK IK IK IK ..."; }
    }

    public override string Dialog_W3_L4_1_4
    {
        get { return "The demon! I thought it was dead! He looks weakened at the least. Let us finish him!"; }
    }

    public override string Dialog_W3_L4_2_1
    {
        get { return "We're close!"; }
    }

    public override string Dialog_W3_L4_2_2
    {
        // Same shorter cry as Dialog_W3_L4_5_2.
        get { return "... IK IK IK ..."; }
    }

    public override string Dialog_W3_L4_3
    {
        get { return "It doesn't want to give up. It does not even let us counter attack!"; }
    }

    public override string Dialog_W3_L4_4
    {
        get { return "Let us get this over with, I'm exhausted!"; }
    }

    public override string Dialog_W3_L4_5_1
    {
        // Its companion cry, 5_2, follows.
        get { return "We will never beat it! It's monstrous!!"; }
    }

    public override string Dialog_W3_L4_5_2
    {
        get { return "... IK IK IK ..."; }
    }

    public override string Dialog_W3_L4_6
    {
        get { return "I can't take it anymore..."; }
    }

    public override string Dialog_W3_L4_7_1
    {
        // Opens the 7_x group of five lines, in which a new character joins the fight.
        get { return "Johan... I give up... I... I am sorry..."; }
    }

    public override string Dialog_W3_L4_7_2
    {
        get { return "Enola! No!"; }
    }

    public override string Dialog_W3_L4_7_3
    {
        get { return "Hold on! I will fight by your side!"; }
    }

    public override string Dialog_W3_L4_7_4
    {
        get { return "Who are you? Run, you fool, you are going to get yourself killed!"; }
    }

    public override string Dialog_W3_L4_7_5
    {
        get { return "Trust me! Let me use my power!"; }
    }

    public override string Dialog_W3_L4_8_1
    {
        // A single line stating that the new power works once per game.
        get { return "We got it! Mana arrows are unstoppable, but I can only use them once in a given Game. We have to hurry, now!"; }
    }

    public override string Dialog_W3_L4_8_2
    {
        get { return "Thank you! But... who are you? Are you from Flame? Could you get us there? We need help."; }
    }

    public override string Dialog_W3_L4_8_3
    {
        // The last line of the W3 dialogs.
        get { return "I'm Alden. And, yes, I was from Flame... but sadly, Flame is no more."; }
    }

    #endregion

    #region Level 13

    /// <summary>
    /// From here to the end of Level 16 most properties follow each other with no blank line, which
    /// has no effect on behaviour. Region "Level 13" maps to W4_L1.
    /// </summary>
    public override string Dialog_W4_L1_1_1
    {
        get { return "So, here is Mist-Rock. It's unbelievable! Such a great city, hidden below the mountain, I have never seen anything like this!"; }
    }
    public override string Dialog_W4_L1_1_2
    {
        // Two lines. The second one is long and holds three sentences.
        get { return "Yes. I guess we are at the housing level.\n" +
                     "The city was once rich! Some say that it has been the victim of an epidemic, other tell about an ancient evil the inhabitants would have awoken by dint of excessive digging. One also narrate to children the old tale of Mad Paul, a cursed King who would have buried his people under the mountain, for the sake of his own entertainment."; }
    }
    public override string Dialog_W4_L1_1_3
    {
        // A single line with no closing punctuation.
        get { return "I have no idea what the truth is, but in the end, the city got sealed. Luckily, Flame was faithful to the Mist-Rock kingdom. Since we protected each other from foreign threats, the tribunes of old - my ancestors - were the only one to know the Key-spell to open the city gates, which has been conveyed all the way down to me"; }
    }
    public override string Dialog_W4_L1_1_4
    {
        get { return "You were... you are the successor to the Flame Tribunes? You were devoted to lead the village! I feel really sad for you."; }
    }
    public override string Dialog_W4_L1_1_5
    {
        get { return "Now you know why I am bound to find this enemy, and to have him pay for his crimes!"; }
    }
    public override string Dialog_W4_L1_1_6
    {
        get { return "Look the house doors: some are marked with a sign, as if to identify these."; }
    }
    public override string Dialog_W4_L1_1_7
    {
        // Two lines.
        get { return "This is indeed an epidemic. This must have been the plague. If it does not disappear for itself, it cannot be healed.\n" +
                     "The only way is to isolate the sources of the epidemic, and to isolate the families. Some diseases cannot be eased, even by the most powerful healers."; }
    }
    public override string Dialog_W4_L1_1_8
    {
        get { return "Enola! Johan! Straight ahead! Beware!"; }
    }
    public override string Dialog_W4_L1_1_9
    {
        // Broken speech built from fragments that each end in "- -kk". Dialog_W4_L2_1_7,
        // Dialog_W4_L3_1_6 and Dialog_W4_L3_1_8 use the same pattern.
        get { return "You- -kk .. Go- -kk.. Flee- -kk. Death..."; }
    }
    public override string Dialog_W4_L1_2
    {
        get { return "Watch out, they are changing formation!"; }
    }
    public override string Dialog_W4_L1_3_1
    {
        get { return "They are unpredictable. I cannot anticipate their attacks!"; }
    }
    public override string Dialog_W4_L1_3_2
    {
        get { return "There are more!"; }
    }
    public override string Dialog_W4_L1_4_1
    {
        get { return "What... They disappeared? Just like the demons we already defeated! Well done, friends!"; }
    }
    public override string Dialog_W4_L1_4_2
    {
        get { return "I don't understand. The gates were sealed, we opened them ourselves. How could this evil have got into this stronghold?"; }
    }
    public override string Dialog_W4_L1_4_3
    {
        // Two lines closing the Level 13 region.
        get { return "I guess I don't want to know.\n" +
                     "Let's go downstairs. We need to attain the lower levels to get to the royal quarters. The Opal should be in the throne room."; }
    }

    #endregion

    #region Level 14

    public override string Dialog_W4_L2_1_1
    {
        // Three lines. Region "Level 14" maps to W4_L2.
        get { return "We are in the temples district. The Mist-Rock inhabitants worshiped the Ancient Gods, and entire neighborhoods were dedicated to the Cult of the Avatar.\n" +
                     "Maybe that is the reason why they got the Opal, even though it was probably not working since the Avatar had gone.\n" +
                     "They probably saw it as a valuable relic."; }
    }
    public override string Dialog_W4_L2_1_2
    {
        get { return "Alden, you speak as if you knew those legends were true. Have you ever had any doubts about these Ancient Gods and this Avatar?"; }
    }
    public override string Dialog_W4_L2_1_3
    {
        get { return "How could I? Our whole knowledge is based on these facts. Our spell are nothing but long lasting echoes of the infinitely powerful spells of the Ancient Gods. Not to mention the Game itself."; }
    }
    public override string Dialog_W4_L2_1_4
    {
        get { return "Maybe you're right... And the new rules, and the demons... I am beginning to think that all of this is interrelated..."; }
    }
    public override string Dialog_W4_L2_1_5
    {
        get { return "If the visions of the Oracles is true, and if the Opal is indeed active, and Lamaat is illuminated again... Then the enemy also trusts all of this, and he found a way to corrupt the Game from the ancient bastion of the Avatar."; }
    }
    public override string Dialog_W4_L2_1_6
    {
        get { return "Look out! New skeletons are coming! They look different, probably mages!"; }
    }
    public override string Dialog_W4_L2_1_7
    {
        // Same fragment pattern as Dialog_W4_L1_1_9.
        get { return "Plaaag- -kk.. Maaalefi- -kk.. Lurk- -kk.."; }
    }
    public override string Dialog_W4_L2_2
    {
        get { return "Let's stay focus! They do not give up!"; }
    }
    public override string Dialog_W4_L2_3
    {
        get { return "Hold on tight!"; }
    }
    public override string Dialog_W4_L2_4_1
    {
        get { return "We won! Let's move!"; }
    }
    public override string Dialog_W4_L2_4_2
    {
        // A single line.
        get { return "We will stop at the Royal Archives. We will probably uncover the reason for this sack! Let's go!"; }
    }

    #endregion

    #region Level 15

    public override string Dialog_W4_L3_1_1
    {
        // Region "Level 15" maps to W4_L3.
        get { return "The throne room should be behind this door. This must be where Mad King Paul... or rather Fair King Paul, wrote his last memoirs."; }
    }

    public override string Dialog_W4_L3_1_2
    {
        get { return "I cannot believe it. This king has sacrificed his people to protect Estrana and the Atlas. He made a tomb out of his city to seal the enemy within...But how could have this evil gone out, if the Opal is broken?"; }
    }
    public override string Dialog_W4_L3_1_3
    {
        // Two lines. The second is a short sentence on its own.
        get { return "I do not think that a man, be it a King, could really have broken the Opal. It was born by the power of the Ancient Gods and the Avatar. Paul probably believed it, but he probably only damaged it. These records are dated more than a century ago, and this must be the time it took to the enemy to repair it.\n" +
                     "This evil is very powerful!"; }
    }
    public override string Dialog_W4_L3_1_4
    {
        get { return "And only us can stop it now. Only a couple of nights remain before Solstice. If what you say is true, then he's supposed to recover his full power then, we have to stop it before."; }
    }
    public override string Dialog_W4_L3_1_5
    {
        get { return "Let's open the doors to the throne room!"; }
    }
    public override string Dialog_W4_L3_1_6
    {
        get { return "My- -kk.. Kingdo- -kk.. Death- -kk.. Everywh- -kk.."; }
    }
    public override string Dialog_W4_L3_1_7
    {
        get { return "The King Shadow! Careful, he's attacking!"; }
    }
    public override string Dialog_W4_L3_1_8
    {
        // Written in capitals with the same "- -kk" breaks as the other fragmented lines.
        get { return "LEA- -kk.. LEAV- -kk.. MY KINGDO- -kk.."; }
    }
    public override string Dialog_W4_L3_2
    {
        get { return "How powerful! Could the closeness of the Opal have strengthened him?"; }
    }
    public override string Dialog_W4_L3_3
    {
        get { return "We must beat him! We can do it!"; }
    }
    public override string Dialog_W4_L3_4_1
    {
        get { return "Finally! We won! He disappeared!"; }
    }
    public override string Dialog_W4_L3_4_2
    {
        // The last W4_L3 line.
        get { return "Look, my friends: the Opal is on this other side."; }
    }

    #endregion

    #region Level 16

    public override string Dialog_W4_L4_1_1
    {
        // A single long line. Region "Level 16" maps to W4_L4.
        get { return "What a beauty... Those colours are unreal... I have never seen anything so beautiful... At the same time, it makes me feel uncomfortable ... I cannot explain, but it seems to be soaking up a part of me."; }
    }

    public override string Dialog_W4_L4_1_2
    {
        get { return "It has been shaped by the Avatar himself. We are lucky, few men have seen what we are seeing now. And I feel like you. Its power is oppressive, it absorbs our mana."; }
    }

    public override string Dialog_W4_L4_1_3
    {
        get { return "How are we to go through it? Are we supposed to cross it?"; }
    }

    public override string Dialog_W4_L4_1_4
    {
        get { return "I guess so. It seems solid, but it's only some sort of illusion. It's here and somewhere else, in two places at the same ti..."; }
    }

    public override string Dialog_W4_L4_1_5
    {
        get { return "STEP BACK! STEP BACK! A demon arises!"; }
    }

    public override string Dialog_W4_L4_1_6
    {
        get { return "Let's go! But stay alert, I feel like the Opal influence is going to make things complicated."; }
    }

    public override string Dialog_W4_L4_1_7
    {
        // A cry spelled differently from the W3 ones; each cry is its own literal.
        get { return "Shhhhhhaaaaaa..."; }
    }

    public override string Dialog_W4_L4_2
    {
        get { return "Damn portal, I cannot use my powers..."; }
    }

    public override string Dialog_W4_L4_3
    {
        get { return "It is becoming harder and harder... My powers... Without power, I'm nothing!"; }
    }

    public override string Dialog_W4_L4_4_1
    {
        get { return "We got it! I almost stopped believing..."; }
    }

    public override string Dialog_W4_L4_4_2
    {
        get { return "One more attack, and I was done! What a fight!"; }
    }

    public override string Dialog_W4_L4_4_3
    {
        get { return "We must go on, and go through the Opal. Lamaat awaits us on the other side... Lamaat, and the enemy."; }
    }

    public override string Dialog_W4_L4_4_4
    {
        get { return "Do you really think? Do you really believe we have even a single chance against him?"; }
    }

    public override string Dialog_W4_L4_4_5
    {
        // Two lines.
        get { return "I don't know, Enola. I am not sure. But what other choice do we have?\n" +
                     "Demons will come again and again, until no man, no conscious being could breathe anymore. The odds are against us, but however slim, we have one chance, until the enemy finishes his soul ritual."; }
    }

    public override string Dialog_W4_L4_4_6
    {
        // Two lines.
        get { return "I agree, Johan.\n" +
                     "It is cruel, we are probably going to die, and if we fail, no one will know about our sacrifice. But, as crazy as it seems, the destiny of the Atlas lies in our hands."; }
    }

    public override string Dialog_W4_L4_4_7
    {
        // Two lines ending the W4 dialogs.
        get { return "I'm afraid you may be right...\n" +
                     "We must go now, before another Demon crosses the Opal. Let's touch the Opal! Now!"; }
    }

    #endregion

    #region Level 17

    public override string Dialog_W5_L1_1_1
    {
        // Region "Level 17" maps to W5_L1.
        get { return "So this is Lamaat. This is incredible, the city seems sitting on the stars!"; }
    }

    public override string Dialog_W5_L1_1_2
    {
        get { return "Look those lights! The city seems to be surrounded by the magnificence of the old times of the Avatar."; }
    }

    public override string Dialog_W5_L1_1_3
    {
        // Two lines. "THE MOON" and "RED" are written in capitals inside the literal.
        get { return "THE MOON! The moon is RED! It is not possible! The ritual could not have already started!\n" +
                     "We were two days ahead... Unless... no..."; }
    }

    public override string Dialog_W5_L1_1_4
    {
        // The only piece has no \n. The blank line after the getter inside this property has no
        // effect.
        get { return "Unless the journey across the Opal has not been instantaneous. I should have thought about this... The travel made us waste too much time... We're doomed!"; }
        
    }

    public override string Dialog_W5_L1_1_5
    {
        // Two lines.
        get { return "No! I won't let it go! We did not come so far to give up now.\n" +
                     "Look at this ray coming together with the summit of the pyramid! If the ritual is not over, we may still interrupt it! Hurry up!"; }
    }

    public override string Dialog_W5_L1_1_6
    {
        get { return "Beware! A demon!"; }
    }

    public override string Dialog_W5_L1_1_7
    {
        get { return "Shaaaaaaaaaaaa...."; }
    }

    public override string Dialog_W5_L1_2
    {
        get { return "Go on! Go on!"; }
    }

    public override string Dialog_W5_L1_3
    {
        get { return "We can defeat it! Use your powers wisely!"; }
    }

    public override string Dialog_W5_L1_4_1
    {
        get { return "It was powerful! It's getting worse and worse!"; }
    }

    public override string Dialog_W5_L1_4_2
    {
        get { return "Run! Run! To the Pyramid!"; }
    }

    #endregion

    #region Level 18

    public override string Dialog_W5_L2_1_1
    {
        // Region "Level 18" maps to W5_L2.
        get { return "Here is the entry of the Pyramid!"; }
    }

    public override string Dialog_W5_L2_1_2
    {
        // All in capitals, as is Dialog_W5_L2_1_5.
        get { return "STOP, MORTALS! ENTRY IS FORBIDDEN TO YOU!"; }
    }

    public override string Dialog_W5_L2_1_3
    {
        get { return "Hey, this one can talk? It's huge!"; }
    }

    public override string Dialog_W5_L2_1_4
    {
        // Two lines, one per demand.
        get { return "Let us in, Demon!\n" +
                     "Let us in, or we will send you back to limbo!"; }
    }

    public override string Dialog_W5_L2_1_5
    {
        get { return "THEN DIE!"; }
    }

    public override string Dialog_W5_L2_2
    {
        get { return "Continue! Defend, then attack!"; }
    }

    public override string Dialog_W5_L2_3
    {
        get { return "Don't give up!!"; }
    }

    public override string Dialog_W5_L2_4_1
    {
        get { return "He's down! He's disappearing!"; }
    }

    public override string Dialog_W5_L2_4_2
    {
        // Two lines.
        get { return "Finally! We're almost there... Be ready, we do not know anything about our enemy, but it will likely be by far our hardest fight.\n" +
                     "For the Ancient Gods, for the Avatar, we have to do it!"; }
    }

    public override string Dialog_W5_L2_4_3
    {
        get { return "For Estrana!"; }
    }

    #endregion

    #region Level 19

    public override string Dialog_W5_L3_1_1
    {
        // Region "Level 19" maps to W5_L3. Its suffixes run from 1_1 to 1_16, then 2_x, 3_x, 4_x
        // and a final single 5.
        get { return "Stop! Abort the ritual immediately... or you will pay it with your life!"; }
    }
    public override string Dialog_W5_L3_1_2
    {
        get { return "So... what we've got here... Mortals? Here in Lamaat? It has not been seen for a long time... I find it funny... very funny."; }
    }
    public override string Dialog_W5_L3_1_3
    {
        get { return "Just stop talking, evil! You corrupt this place by your only presence!"; }
    }
    public override string Dialog_W5_L3_1_4
    {
        // Two lines.
        get { return "Well, do you only know what you are talking about, you arrogant fools?\n" +
                     "I highly doubt it."; }
    }
    public override string Dialog_W5_L3_1_5
    {
        // Two lines.
        get { return "Shut up! I have no idea how you falsified the Game and summoned those demons, but you will regret it!\n" +
                     "For the Ancient Gods, for the Avatar!"; }
    }
    public override string Dialog_W5_L3_1_6
    {
        // The same lone ellipsis as Dialog_W2_L3_1_3.
        get { return "..."; }
    }
    public override string Dialog_W5_L3_1_7
    {
        get { return "... Huh huh ..."; }
    }
    public override string Dialog_W5_L3_1_8
    {
        get { return "I really enjoy it... More and more. You really haven't understood anything..."; }
    }
    public override string Dialog_W5_L3_1_9
    {
        // "AM" is in capitals inside the literal; no markup carries the emphasis.
        get { return "I AM the Avatar."; }
    }
    public override string Dialog_W5_L3_1_10
    {
        get { return "What... ?! No... That's... impossible..."; }
    }
    public override string Dialog_W5_L3_1_11
    {
        get { return "You're lying... YOU'RE LYING!"; }
    }
    public override string Dialog_W5_L3_1_12
    {
        // Two lines.
        get { return "The gods got submerged by their own creations. They could not stop these stupid wars you fought. Instead of trying to calm things, the gods took side for races they chose, and conflicts only got worse.\n" +
                     "So they created me, and entrusted me with some of their powers."; }
    }
    public override string Dialog_W5_L3_1_13
    {
        // Two lines.
        get { return "I invented the game, and stopped the war. I had saved millions of conscious ones, and established a new affluence era.\n" +
                     "What did I earn in return? The contempt of my godfathers. They became afraid of my influence. They removed some of my gifts, and imprisoned me in a stone case, below the mountain."; }
    }
    public override string Dialog_W5_L3_1_14
    {
        // Two lines.
        get { return "But the men of the Kinglet freed me. I regained my strength and took their stronghold, and finally slipped away through the Opal. Now, thanks to the God Souls, I will recover my powers... I want my revenge!\n" +
                     "In a few minutes, I will be myself again, and I will destroy the work of these gods, and build a new Atlas. My new Atlas!"; }
    }
    public override string Dialog_W5_L3_1_15
    {
        get { return "We will not allow it!"; }
    }
    public override string Dialog_W5_L3_1_16
    {
        get { return "Then die!"; }
    }

    public override string Dialog_W5_L3_2_1
    {
        // Opens the 2_x pair of mid-fight lines.
        get { return "Ah ah ah! Thank you to amuse me, mortals!"; }
    }

    public override string Dialog_W5_L3_2_2
    {
        get { return "Attack! Attack!"; }
    }

    public override string Dialog_W5_L3_3_1
    {
        // Opens the 3_x pair.
        get { return "You are descent Runists, worthy of me... but this is pointless, mortals... This is MY Game."; }
    }

    public override string Dialog_W5_L3_3_2
    {
        get { return "Go on, do not give up!"; }
    }

    public override string Dialog_W5_L3_4_1
    {
        // Opens the 4_x pair.
        get { return "Well. The ritual is almost over. In a few moments, you will only be ashes."; }
    }
    
    public override string Dialog_W5_L3_4_2
    {
        get { return "Quick! We have to get over with it, NOW!"; }
    }
    
    public override string Dialog_W5_L3_5
    {
        // The final W5_L3 line and the last property in the class. It stands alone under the
        // single number 5.
        get { return "Too late, the Ritual is over. So long, Mortals."; }
    }

    #endregion
    
    #endregion

    #endregion

}
