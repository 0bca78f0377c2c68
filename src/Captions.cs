/*
 * Declares every piece of game text as an abstract, get-only string property on one abstract
 * class, so each language is a subclass that overrides every getter. CaptionsProvider.Current
 * creates one such subclass, French or English, and hands the same instance to all readers, who
 * fetch a text by reading the property with its name. There is no key lookup, collection or
 * indexer: the property names are the only keys, and the compiler checks them. The class holds no
 * fields, so every value comes from the subclass override.
 */
using System;
using UnityEngine;

    /// <summary>
    /// Because every member is abstract, adding a property here forces every concrete subclass,
    /// such as the two created by CaptionsProvider, to override it or the build fails; removing or
    /// renaming one breaks each subclass override of the old name and every reader of it.
    /// </summary>
    public abstract class Captions
    {
        #region General

        // [GENERAL]
        public abstract string General_Yes
        { get; }
        /// <summary>
        /// General_Yes and General_No carry no screen or action in their names, unlike the Confirm
        /// entries below, which each belong to one specific action.
        /// </summary>
        public abstract string General_No
        { get; }
        /// <summary>
        /// Continue and Skip sit in the General region rather than beside any dialog block, so
        /// there is one pair for all blocks instead of one pair per block.
        /// </summary>
        public abstract string General_Dialog_Continue
        { get; }
        public abstract string General_Dialog_Skip
        { get; }
        /// <summary>
        /// The game-over group is a title plus two choices, Restart and Exit, with no confirmation
        /// entries of its own, unlike the pause group.
        /// </summary>
        public abstract string General_GameOver_Title
        { get; }
        public abstract string General_GameOver_Restart
        { get; }
        public abstract string General_GameOver_Exit
        { get; }
        /// <summary>
        /// The pause group is a title, three actions and two confirmation texts; RestartLevel and
        /// ExitToMainMenu each have a Confirm counterpart, ContinueGame has none.
        /// </summary>
        public abstract string General_Pause_Title
        { get; }
        public abstract string General_Pause_ContinueGame
        { get; }
        public abstract string General_Pause_RestartLevel
        { get; }
        public abstract string General_Pause_ExitToMainMenu
        { get; }
        /// <summary>
        /// Each Confirm entry is named after the action it pairs with, so adding a confirmed pause
        /// action means adding two properties and two overrides in every subclass.
        /// </summary>
        public abstract string General_Pause_ConfirmRestartLevel
        { get; }
        public abstract string General_Pause_ConfirmExitToMainMenu
        { get; }

        #endregion

        #region MainMenu

        // [MAINMENU]
        public abstract string MainMenu_Title_1
        { get; }
        /// <summary>
        /// The title is split over two entries, _1 and _2, rather than one string, so each subclass
        /// supplies both halves.
        /// </summary>
        public abstract string MainMenu_Title_2
        { get; }
        public abstract string MainMenu_Continue
        { get; }
        public abstract string MainMenu_NewGame
        { get; }
        /// <summary>
        /// Tips run from _0 to _6, seven entries counted from zero, whereas dialog and cutscene
        /// entries start at _1; with no array or indexer, a tip picked by number has to be mapped
        /// to its property by whoever reads it.
        /// </summary>
        public abstract string MainMenu_Tips_0
        { get; }
        public abstract string MainMenu_Tips_1
        { get; }
        public abstract string MainMenu_Tips_2
        { get; }
        public abstract string MainMenu_Tips_3
        { get; }
        public abstract string MainMenu_Tips_4
        { get; }
        public abstract string MainMenu_Tips_5
        { get; }
        public abstract string MainMenu_Tips_6
        { get; }
        /// <summary>
        /// Three difficulty entries, Easy, Medium and Hard; a fourth level would need a new
        /// abstract property and an override in every subclass.
        /// </summary>
        public abstract string MainMenu_Difficulty_Easy
        { get; }
        public abstract string MainMenu_Difficulty_Medium
        { get; }
        public abstract string MainMenu_Difficulty_Hard
        { get; }
        public abstract string MainMenu_Options
        { get; }
        public abstract string MainMenu_About
        { get; }
        public abstract string MainMenu_Back
        { get; }
        /// <summary>
        /// NewGame_Confirm is the main-menu counterpart of the pause Confirm entries, paired with
        /// NewGame by name.
        /// </summary>
        public abstract string MainMenu_NewGame_Confirm
        { get; }

        #endregion

        #region Version/TrialOver

        // [VERSION]
        public abstract string MainMenu_Version_Demo
        { get; }
        /// <summary>
        /// Demo and Full are two separate version texts; nothing in this class tracks which version
        /// is running, so the choice between them is made by the reader.
        /// </summary>
        public abstract string MainMenu_Version_Full
        { get; }
        public abstract string MainMenu_BuyGame
        { get; }

        // [TRIALOVER]
        public abstract string TrialOver_Title
        { get; }
        /// <summary>
        /// The trial-over texts come in two sets, CanBuy and CannotBuy, which share the single
        /// Title above.
        /// </summary>
        public abstract string TrialOver_CanBuy_Caption
        { get; }
        public abstract string TrialOver_CanBuy_GoToMainMenu
        { get; }
        public abstract string TrialOver_CanBuy_Buy
        { get; }
        /// <summary>
        /// The CannotBuy set has a caption and a GoToMainMenu entry but no Buy entry, so it offers
        /// one choice where CanBuy offers two.
        /// </summary>
        public abstract string TrialOver_CannotBuy_Caption
        { get; }
        public abstract string TrialOver_CannotBuy_GoToMainMenu
        { get; }

        #endregion

        #region Options

        // [OPTIONS]
        public abstract string MainMenu_Options_MusicOff
        { get; }
        /// <summary>
        /// Each option has separate Off and On entries, one per state, rather than one label with a
        /// state appended.
        /// </summary>
        public abstract string MainMenu_Options_MusicOn
        { get; }
        public abstract string MainMenu_Options_SoundOff
        { get; }
        public abstract string MainMenu_Options_SoundOn
        { get; }
        /// <summary>
        /// These are display strings only: LightIntensity and LightIntensityWithCheck compare the
        /// PlayerPrefs value Options_Light with the literal "On", not with
        /// MainMenu_Options_LightEffectOn, so translating this entry does not change that check.
        /// </summary>
        public abstract string MainMenu_Options_LightEffectOff
        { get; }
        public abstract string MainMenu_Options_LightEffectOn
        { get; }

        #endregion

        #region About

        // [ABOUT]
        public abstract string MainMenu_About_AGameBy
        { get; }
        /// <summary>
        /// The About group has four entries, none of them named as a button or choice, unlike the
        /// groups above.
        /// </summary>
        public abstract string MainMenu_About_Assets
        { get; }
        public abstract string MainMenu_About_Thanks
        { get; }
        public abstract string MainMenu_About_Contacts
        { get; }

        #endregion
        
        #region Intros

        // [CUTSCENE 0-1]
        public abstract string Cutscene_W0_L1_1
        { get; }

        // [DIALOG 0-1]
        public abstract string Dialog_W0_L1_1_1
        { get; }
        /// <summary>
        /// Across a run of dialog names, the first trailing number stays fixed while the second
        /// counts up from 1: here run 1 has three entries, _1_1 to _1_3, and runs 2 to 4 below have
        /// two each.
        /// </summary>
        public abstract string Dialog_W0_L1_1_2
        { get; }
        public abstract string Dialog_W0_L1_1_3
        { get; }

        public abstract string Dialog_W0_L1_2_1
        { get; }
        public abstract string Dialog_W0_L1_2_2
        { get; }

        public abstract string Dialog_W0_L1_3_1
        { get; }
        public abstract string Dialog_W0_L1_3_2
        { get; }
        
        public abstract string Dialog_W0_L1_4_1
        { get; }
        public abstract string Dialog_W0_L1_4_2
        { get; }

        // [CUTSCENE 1-1]
        public abstract string Cutscene_W1_L1_1
        { get; }
        /// <summary>
        /// Cutscene names end in a single number; the three here run _1 to _3 under the [CUTSCENE
        /// 1-1] tag.
        /// </summary>
        public abstract string Cutscene_W1_L1_2
        { get; }
        public abstract string Cutscene_W1_L1_3
        { get; }

        // [DIALOG 1-1]
        public abstract string Dialog_W1_T_1
        { get; }
        /// <summary>
        /// The T names carry T where the others carry an L number, with one trailing number running
        /// _1 to _21, the longest run in this region.
        /// </summary>
        public abstract string Dialog_W1_T_2
        { get; }
        public abstract string Dialog_W1_T_3
        { get; }
        public abstract string Dialog_W1_T_4
        { get; }
        public abstract string Dialog_W1_T_5
        { get; }
        public abstract string Dialog_W1_T_6
        { get; }
        public abstract string Dialog_W1_T_7
        { get; }
        public abstract string Dialog_W1_T_8
        { get; }
        public abstract string Dialog_W1_T_9
        { get; }
        public abstract string Dialog_W1_T_10
        { get; }
        public abstract string Dialog_W1_T_11
        { get; }
        public abstract string Dialog_W1_T_12
        { get; }
        public abstract string Dialog_W1_T_13
        { get; }
        public abstract string Dialog_W1_T_14
        { get; }
        public abstract string Dialog_W1_T_15
        { get; }
        public abstract string Dialog_W1_T_16
        { get; }
        public abstract string Dialog_W1_T_17
        { get; }
        public abstract string Dialog_W1_T_18
        { get; }
        public abstract string Dialog_W1_T_19
        { get; }
        public abstract string Dialog_W1_T_20
        { get; }
        public abstract string Dialog_W1_T_21
        { get; }
        
        /// <summary>
        /// The W1_L1 entries share the [DIALOG 1-1] tag with the T run above, so that one tag
        /// covers two differently named sets.
        /// </summary>
        public abstract string Dialog_W1_L1_1_1
        { get; }
        public abstract string Dialog_W1_L1_1_2
        { get; }
        public abstract string Dialog_W1_L1_1_3
        { get; }

        /// <summary>
        /// A name with one trailing number, like Dialog_W1_L1_2, is a lone entry between the
        /// multi-entry runs _1_x and _3_x; the same pattern recurs in later blocks.
        /// </summary>
        public abstract string Dialog_W1_L1_2
        { get; }
        
        public abstract string Dialog_W1_L1_3_1
        { get; }
        public abstract string Dialog_W1_L1_3_2
        { get; }
        
        // [DIALOG 2-1]
        public abstract string Dialog_W1_L2_1_1
        { get; }
        /// <summary>
        /// From here the bracket tags and the name numbers differ: [DIALOG 2-1] heads W1_L2
        /// entries, so searching by tag digits will not find the matching names.
        /// </summary>
        public abstract string Dialog_W1_L2_1_2
        { get; }
        public abstract string Dialog_W1_L2_1_3
        { get; }

        public abstract string Dialog_W1_L2_2_1
        { get; }
        public abstract string Dialog_W1_L2_2_2
        { get; }
        public abstract string Dialog_W1_L2_2_3
        { get; }

        public abstract string Dialog_W1_L2_3_1
        { get; }
        
        // [DIALOG 3-1]
        public abstract string Dialog_W1_L3_1_1
        { get; }
        public abstract string Dialog_W1_L3_1_2
        { get; }

        public abstract string Dialog_W1_L3_2_1
        { get; }
        public abstract string Dialog_W1_L3_2_2
        { get; }
        public abstract string Dialog_W1_L3_2_3
        { get; }
        /// <summary>
        /// A blank line between a property name and its accessor, as in the next property, changes
        /// nothing; the bracket tag after it belongs to the following group.
        /// </summary>
        public abstract string Dialog_W1_L3_2_4

        { get; }
        // [CUTSCENE 2-1]
        public abstract string Cutscene_W2_L1_1
        { get; }
        /// <summary>
        /// This cutscene tag, [CUTSCENE 2-1], matches W2_L1 digit for digit, while the dialog tag
        /// for the same W2_L1 names reads [DIALOG 0-2].
        /// </summary>
        public abstract string Cutscene_W2_L1_2
        { get; }

        // [DIALOG 0-2]
        public abstract string Dialog_W2_L1_1_1
        { get; }
        public abstract string Dialog_W2_L1_1_2
        { get; }
        public abstract string Dialog_W2_L1_1_3
        { get; }
        public abstract string Dialog_W2_L1_1_4
        { get; }
        public abstract string Dialog_W2_L1_1_5
        { get; }
        public abstract string Dialog_W2_L1_1_6
        { get; }

        public abstract string Dialog_W2_L1_2_1
        { get; }
        /// <summary>
        /// A get accessor spread over several lines, as in the next property, is the same abstract
        /// getter as the one-line form.
        /// </summary>
        public abstract string Dialog_W2_L1_2_2

        {
            get;
        }
        
        // [DIALOG 3-2]
        public abstract string Dialog_W2_L2_1_1
        { get; }
        /// <summary>
        /// W2_L2 repeats the W2_L1 shape: six entries in run 1 and two in run 2.
        /// </summary>
        public abstract string Dialog_W2_L2_1_2
        { get; }
        public abstract string Dialog_W2_L2_1_3
        { get; }
        public abstract string Dialog_W2_L2_1_4
        { get; }
        public abstract string Dialog_W2_L2_1_5
        { get; }
        public abstract string Dialog_W2_L2_1_6
        { get; }

        public abstract string Dialog_W2_L2_2_1
        { get; }
        public abstract string Dialog_W2_L2_2_2
        {
            get;
        }
        
        // [DIALOG 4-2]
        public abstract string Dialog_W2_L3_1_1
        { get; }
        /// <summary>
        /// Run 1 here has five entries, one fewer than in the two blocks before.
        /// </summary>
        public abstract string Dialog_W2_L3_1_2
        { get; }
        public abstract string Dialog_W2_L3_1_3
        { get; }
        public abstract string Dialog_W2_L3_1_4
        { get; }
        public abstract string Dialog_W2_L3_1_5
        {
            get;
        }

        public abstract string Dialog_W2_L3_2_1
        { get; }
        public abstract string Dialog_W2_L3_2_2

        {
            get;
        }
        
        // [DIALOG 5-2]
        public abstract string Dialog_W2_L4_1_1
        { get; }
        public abstract string Dialog_W2_L4_1_2
        { get; }
        public abstract string Dialog_W2_L4_1_3
        { get; }
        public abstract string Dialog_W2_L4_1_4

        { get; }
        /// <summary>
        /// W2_L4 has three runs, all under the single [DIALOG 5-2] tag.
        /// </summary>
        public abstract string Dialog_W2_L4_2_1
        { get; }
        public abstract string Dialog_W2_L4_2_2
        { get; }
        public abstract string Dialog_W2_L4_2_3
        { get; }

        public abstract string Dialog_W2_L4_3_1
        { get; }
        public abstract string Dialog_W2_L4_3_2

        {
            get;
        }

        // [CUTSCENE 3-2]
        public abstract string Cutscene_W2_L5_1
        { get; }
        /// <summary>
        /// The cutscene tags so far read 0-1, 1-1, 2-1 and now 3-2, a sequence separate from the
        /// dialog tags.
        /// </summary>
        public abstract string Cutscene_W2_L5_2

        { get; }
        // [DIALOG 6-2]
        public abstract string Dialog_W2_L5_1_1
        { get; }
        public abstract string Dialog_W2_L5_1_2
        { get; }
        public abstract string Dialog_W2_L5_1_3
        { get; }
        public abstract string Dialog_W2_L5_1_4
        { get; }
        public abstract string Dialog_W2_L5_1_5

        { get; }
        /// <summary>
        /// Lone entry _2 sits between run 1 and run 3, all under [DIALOG 6-2].
        /// </summary>
        public abstract string Dialog_W2_L5_2

        { get; }
        public abstract string Dialog_W2_L5_3_1
        { get; }
        public abstract string Dialog_W2_L5_3_2

        {
            get;
        }
        #endregion

        #region Underwater

        // [CUTSCENE 0-2]
        public abstract string Cutscene_W3_L1_1
        { get; }
        /// <summary>
        /// The Underwater region opens with four W3_L1 cutscene entries under [CUTSCENE 0-2], so
        /// the tag digits and the 3 in the names differ.
        /// </summary>
        public abstract string Cutscene_W3_L1_2
        { get; }
        public abstract string Cutscene_W3_L1_3
        { get; }
        public abstract string Cutscene_W3_L1_4

        { get; }

        // [DIALOG 0-3]
        public abstract string Dialog_W3_L1_1_1
        { get; }
        /// <summary>
        /// Run 1 of W3_L1 has seven entries, followed by a lone _2 and the two-entry runs _3 and
        /// _4.
        /// </summary>
        public abstract string Dialog_W3_L1_1_2
        { get; }
        public abstract string Dialog_W3_L1_1_3
        { get; }
        public abstract string Dialog_W3_L1_1_4
        { get; }
        public abstract string Dialog_W3_L1_1_5
        { get; }
        public abstract string Dialog_W3_L1_1_6
        { get; }
        public abstract string Dialog_W3_L1_1_7

        { get; }
        public abstract string Dialog_W3_L1_2

        { get; }
        public abstract string Dialog_W3_L1_3_1
        { get; }
        public abstract string Dialog_W3_L1_3_2

        { get; }
        public abstract string Dialog_W3_L1_4_1
        { get; }
        public abstract string Dialog_W3_L1_4_2

        { get; }
        
        // [DIALOG 1-3]
        public abstract string Dialog_W3_L2_1_1
        { get; }
        public abstract string Dialog_W3_L2_1_2
        { get; }
        public abstract string Dialog_W3_L2_1_3
        { get; }
        public abstract string Dialog_W3_L2_1_4
        { get; }
        public abstract string Dialog_W3_L2_1_5

        { get; }
        /// <summary>
        /// W3_L2 is split over three tags: run 1 and lone _2 under [DIALOG 1-3], lone _3 under
        /// [DIALOG 2-3], and run _4 under [DIALOG 3-3].
        /// </summary>
        public abstract string Dialog_W3_L2_2

        { get; }
        
        // [DIALOG 2-3]
        public abstract string Dialog_W3_L2_3

        { get; }
        
        // [DIALOG 3-3]
        public abstract string Dialog_W3_L2_4_1
        { get; }
        public abstract string Dialog_W3_L2_4_2

        { get; }

        // [CUTSCENE 1-3]
        public abstract string Cutscene_W3_L3_1
        { get; }
        /// <summary>
        /// This cutscene tag, [CUTSCENE 1-3], uses the same digits as the [DIALOG 1-3] tag above
        /// while heading different names.
        /// </summary>
        public abstract string Cutscene_W3_L3_2

        { get; }

        // [DIALOG 4-3]
        public abstract string Dialog_W3_L3_1_1
        { get; }
        /// <summary>
        /// W3_L3 run 1 has seven entries; lone _2 and _3 follow under [DIALOG 4-3], then run _4
        /// under [DIALOG 5-3].
        /// </summary>
        public abstract string Dialog_W3_L3_1_2
        { get; }
        public abstract string Dialog_W3_L3_1_3
        { get; }
        public abstract string Dialog_W3_L3_1_4
        { get; }
        public abstract string Dialog_W3_L3_1_5
        { get; }
        public abstract string Dialog_W3_L3_1_6
        { get; }
        public abstract string Dialog_W3_L3_1_7

        { get; }
        public abstract string Dialog_W3_L3_2

        { get; }
        public abstract string Dialog_W3_L3_3

        { get; }
        
        // [DIALOG 5-3]
        public abstract string Dialog_W3_L3_4_1
        { get; }
        public abstract string Dialog_W3_L3_4_2

        { get; }

        // [DIALOG 6-3]
        public abstract string Dialog_W3_L4_1_1
        { get; }
        /// <summary>
        /// W3_L4 has eight groups, _1 to _8, spread over five tags from [DIALOG 6-3] to [DIALOG
        /// 10-3], where the tag numbers reach two digits.
        /// </summary>
        public abstract string Dialog_W3_L4_1_2
        { get; }
        public abstract string Dialog_W3_L4_1_3
        { get; }
        public abstract string Dialog_W3_L4_1_4

        { get; }
        public abstract string Dialog_W3_L4_2_1
        { get; }
        public abstract string Dialog_W3_L4_2_2

        { get; }
        public abstract string Dialog_W3_L4_3

        { get; }
        public abstract string Dialog_W3_L4_4

        { get; }

        // [DIALOG 7-3]
        public abstract string Dialog_W3_L4_5_1
        { get; }
        public abstract string Dialog_W3_L4_5_2

        { get; }

        // [DIALOG 8-3]
        public abstract string Dialog_W3_L4_6

        { get; }

        // [DIALOG 9-3]
        public abstract string Dialog_W3_L4_7_1
        { get; }
        /// <summary>
        /// Run _7 has five entries, the longest run in W3_L4.
        /// </summary>
        public abstract string Dialog_W3_L4_7_2
        { get; }
        public abstract string Dialog_W3_L4_7_3
        { get; }
        public abstract string Dialog_W3_L4_7_4
        { get; }
        public abstract string Dialog_W3_L4_7_5

        { get; }

        // [DIALOG 10-3]
        public abstract string Dialog_W3_L4_8_1
        { get; }
        public abstract string Dialog_W3_L4_8_2
        { get; }
        public abstract string Dialog_W3_L4_8_3

        { get; }
        #endregion

        #region Snow

        // [CUTSCENE 0-3]
        public abstract string Cutscene_W4_L1_1
        { get; }
        /// <summary>
        /// The Snow region opens with seven cutscene entries, the most of any cutscene in this
        /// class.
        /// </summary>
        public abstract string Cutscene_W4_L1_2
        { get; }
        public abstract string Cutscene_W4_L1_3
        { get; }
        public abstract string Cutscene_W4_L1_4
        { get; }
        public abstract string Cutscene_W4_L1_5
        { get; }
        public abstract string Cutscene_W4_L1_6
        { get; }
        public abstract string Cutscene_W4_L1_7

        { get; }

        // [DIALOG 0-4]
        public abstract string Dialog_W4_L1_1_1
        { get; }
        /// <summary>
        /// W4_L1 run 1 has nine entries, _1_1 to _1_9, the longest run whose numbers stay single
        /// digits.
        /// </summary>
        public abstract string Dialog_W4_L1_1_2
        { get; }
        public abstract string Dialog_W4_L1_1_3
        { get; }
        public abstract string Dialog_W4_L1_1_4
        { get; }
        public abstract string Dialog_W4_L1_1_5
        { get; }
        public abstract string Dialog_W4_L1_1_6
        { get; }
        public abstract string Dialog_W4_L1_1_7
        { get; }
        public abstract string Dialog_W4_L1_1_8
        { get; }
        public abstract string Dialog_W4_L1_1_9

        { get; }
        public abstract string Dialog_W4_L1_2

        { get; }
        public abstract string Dialog_W4_L1_3_1
        { get; }
        public abstract string Dialog_W4_L1_3_2

        { get; }
        public abstract string Dialog_W4_L1_4_1
        { get; }
        public abstract string Dialog_W4_L1_4_2
        { get; }
        public abstract string Dialog_W4_L1_4_3

        { get; }

        // [DIALOG 1-4]
        public abstract string Dialog_W4_L2_1_1
        { get; }
        /// <summary>
        /// W4_L2 gives each part its own tag: a seven-entry run under [DIALOG 1-4], lone _2 under
        /// [DIALOG 2-4], lone _3 under [DIALOG 3-4], and a two-entry run under [DIALOG 4-4].
        /// </summary>
        public abstract string Dialog_W4_L2_1_2
        { get; }
        public abstract string Dialog_W4_L2_1_3
        { get; }
        public abstract string Dialog_W4_L2_1_4
        { get; }
        public abstract string Dialog_W4_L2_1_5
        { get; }
        public abstract string Dialog_W4_L2_1_6
        { get; }
        public abstract string Dialog_W4_L2_1_7

        { get; }

        // [DIALOG 2-4]
        public abstract string Dialog_W4_L2_2

        { get; }

        // [DIALOG 3-4]
        public abstract string Dialog_W4_L2_3

        { get; }

        // [DIALOG 4-4]
        public abstract string Dialog_W4_L2_4_1
        { get; }
        public abstract string Dialog_W4_L2_4_2

        { get; }

        // [CUTSCENE 1-4]
        public abstract string Cutscene_W4_L3_1
        { get; }
        /// <summary>
        /// Five cutscene entries, _1 to _5, under [CUTSCENE 1-4].
        /// </summary>
        public abstract string Cutscene_W4_L3_2
        { get; }
        public abstract string Cutscene_W4_L3_3
        { get; }
        public abstract string Cutscene_W4_L3_4
        { get; }
        public abstract string Cutscene_W4_L3_5

        { get; }

        // [DIALOG 5-4]
        public abstract string Dialog_W4_L3_1_1
        { get; }
        /// <summary>
        /// W4_L3 run 1 has eight entries, then lone _2 and _3 under the same [DIALOG 5-4] tag.
        /// </summary>
        public abstract string Dialog_W4_L3_1_2
        { get; }
        public abstract string Dialog_W4_L3_1_3
        { get; }
        public abstract string Dialog_W4_L3_1_4
        { get; }
        public abstract string Dialog_W4_L3_1_5
        { get; }
        public abstract string Dialog_W4_L3_1_6
        { get; }
        public abstract string Dialog_W4_L3_1_7
        { get; }
        public abstract string Dialog_W4_L3_1_8

        { get; }
        public abstract string Dialog_W4_L3_2

        { get; }
        public abstract string Dialog_W4_L3_3

        { get; }

        // [DIALOG 6-4]
        public abstract string Dialog_W4_L3_4_1
        { get; }
        public abstract string Dialog_W4_L3_4_2

        { get; }

        // [DIALOG 7-4]
        public abstract string Dialog_W4_L4_1_1
        { get; }
        /// <summary>
        /// W4_L4 has a seven-entry run and a lone _2 under [DIALOG 7-4], lone _3 alone under
        /// [DIALOG 8-4], and a seven-entry run _4 under [DIALOG 9-4].
        /// </summary>
        public abstract string Dialog_W4_L4_1_2
        { get; }
        public abstract string Dialog_W4_L4_1_3
        { get; }
        public abstract string Dialog_W4_L4_1_4
        { get; }
        public abstract string Dialog_W4_L4_1_5
        { get; }
        public abstract string Dialog_W4_L4_1_6
        { get; }
        public abstract string Dialog_W4_L4_1_7

        { get; }
        public abstract string Dialog_W4_L4_2

        { get; }

        // [DIALOG 8-4]
        public abstract string Dialog_W4_L4_3

        { get; }

        // [DIALOG 9-4]
        public abstract string Dialog_W4_L4_4_1
        { get; }
        public abstract string Dialog_W4_L4_4_2
        { get; }
        public abstract string Dialog_W4_L4_4_3
        { get; }
        public abstract string Dialog_W4_L4_4_4
        { get; }
        public abstract string Dialog_W4_L4_4_5
        { get; }
        public abstract string Dialog_W4_L4_4_6
        { get; }
        public abstract string Dialog_W4_L4_4_7

        { get; }
        #endregion

        #region Llama's Missions

        #region Wakeup
        // [CUTSCENE 0-5]
        public abstract string Cutscene_W5_L1_1
        { get; }
        /// <summary>
        /// Llama's Missions holds two nested regions, Wakeup and Episode3; regions only fold text
        /// in an editor and do not affect the class.
        /// </summary>
        public abstract string Cutscene_W5_L1_2

        { get; }

        // [DIALOG 0-5]
        public abstract string Dialog_W5_L1_1_1
        { get; }
        /// <summary>
        /// W5_L1 has a seven-entry run, two lone entries _2 and _3 back to back, then a two-entry
        /// run.
        /// </summary>
        public abstract string Dialog_W5_L1_1_2
        { get; }
        public abstract string Dialog_W5_L1_1_3
        { get; }
        public abstract string Dialog_W5_L1_1_4
        { get; }
        public abstract string Dialog_W5_L1_1_5
        { get; }
        public abstract string Dialog_W5_L1_1_6
        { get; }
        public abstract string Dialog_W5_L1_1_7

        { get; }
        public abstract string Dialog_W5_L1_2

        { get; }
        public abstract string Dialog_W5_L1_3

        { get; }
        public abstract string Dialog_W5_L1_4_1
        { get; }
        public abstract string Dialog_W5_L1_4_2
        { get; }
        #endregion

        #region Episode3

        // [DIALOG 1-5]
        public abstract string Dialog_W5_L2_1_1
        { get; }
        public abstract string Dialog_W5_L2_1_2
        { get; }
        public abstract string Dialog_W5_L2_1_3
        { get; }
        public abstract string Dialog_W5_L2_1_4
        { get; }
        public abstract string Dialog_W5_L2_1_5

        { get; }
        /// <summary>
        /// _2 and _3 are lone entries with no tag between them; every W5_L2 entry falls under the
        /// one [DIALOG 1-5] tag.
        /// </summary>
        public abstract string Dialog_W5_L2_2
        { get; }
        public abstract string Dialog_W5_L2_3
        { get; }
        public abstract string Dialog_W5_L2_4_1
        { get; }
        public abstract string Dialog_W5_L2_4_2
        { get; }
        public abstract string Dialog_W5_L2_4_3
        { get; }

        // [CUTSCENE 2-5]
        public abstract string Cutscene_W5_L3_1
        { get; }
        public abstract string Cutscene_W5_L3_2

        { get; }

        // [DIALOG 3-5]
        public abstract string Dialog_W5_L3_1_1
        { get; }
        /// <summary>
        /// Run 1 of W5_L3 reaches sixteen entries, so names pass from _1_9 to _1_10; an
        /// alphabetical listing puts _1_10 to _1_16 before _1_2, so match entries by number, not by
        /// sort order.
        /// </summary>
        public abstract string Dialog_W5_L3_1_2
        { get; }
        public abstract string Dialog_W5_L3_1_3
        { get; }
        public abstract string Dialog_W5_L3_1_4
        { get; }
        public abstract string Dialog_W5_L3_1_5
        { get; }
        public abstract string Dialog_W5_L3_1_6
        { get; }
        public abstract string Dialog_W5_L3_1_7
        { get; }
        public abstract string Dialog_W5_L3_1_8
        { get; }
        public abstract string Dialog_W5_L3_1_9
        { get; }
        public abstract string Dialog_W5_L3_1_10
        { get; }
        public abstract string Dialog_W5_L3_1_11
        { get; }
        public abstract string Dialog_W5_L3_1_12
        { get; }
        public abstract string Dialog_W5_L3_1_13
        { get; }
        public abstract string Dialog_W5_L3_1_14
        { get; }
        public abstract string Dialog_W5_L3_1_15
        { get; }
        public abstract string Dialog_W5_L3_1_16

        { get; }
        public abstract string Dialog_W5_L3_2_1
        { get; }
        public abstract string Dialog_W5_L3_2_2

        { get; }
        public abstract string Dialog_W5_L3_3_1
        { get; }
        public abstract string Dialog_W5_L3_3_2
        { get; }
        public abstract string Dialog_W5_L3_4_1
        { get; }
        public abstract string Dialog_W5_L3_4_2

        { get; }
        public abstract string Dialog_W5_L3_5

        { get; }

        // [CUTSCENE 3-5]
        public abstract string Cutscene_W5_L4_1
        { get; }
        /// <summary>
        /// The four W5_L4 cutscene entries are the last abstract members of the class.
        /// </summary>
        public abstract string Cutscene_W5_L4_2
        { get; }
        public abstract string Cutscene_W5_L4_3
        { get; }
        public abstract string Cutscene_W5_L4_4

        { get; }
        #endregion

        #endregion

        /// <summary>
        /// Test function
        /// </summary>
        public void Trace()
        {
        }
    }
