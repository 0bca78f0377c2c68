/*
 * Supplies fixed French text for the captions it overrides from Captions. Each override is a
 * read-only property whose getter returns one string literal, so no state is kept, the same call
 * always gives the same text, and calls may come in any order. Menu, pause, game-over and
 * trial-end captions come first, then cutscene narration and dialog lines grouped by region. Some
 * values carry <B> tags or embedded \n line breaks as part of the returned text, so whatever
 * displays a caption must interpret them or they show up literally.
 */
using UnityEngine;

/// <summary>
/// French captions
/// </summary>
public class FrenchCaptions : Captions
{
    #region General
    // The Yes caption
    public override string General_Yes
    {
        // Returns "Oui" wrapped in <B> and </B>; the tags travel with the word, so a label without
        // rich-text handling would print them as typed.
        get { return "<B>Oui</B>"; }
    }

    // The No caption
    public override string General_No
    {
        // Returns "Non" with the same <B> wrapping as General_Yes, so the two answer captions keep
        // matching markup.
        get { return "<B>Non</B>"; }
    }

    // The Continue dialog caption
    public override string General_Dialog_Continue
    {
        // Bold "Continuer"; MainMenu_Continue returns the same word without tags, so the two
        // literals are not interchangeable wherever markup matters.
        get { return "<B>Continuer</B>"; }
    }

    // The Skip dialog caption
    public override string General_Dialog_Skip
    {
        // Bold "Passer" ("skip"), a single word with no line breaks.
        get { return "<B>Passer</B>"; }
    }

    // The GameOver title
    public override string General_GameOver_Title
    {
        // Bold heading meaning "you failed!"; the space before "!" follows French punctuation and
        // is part of the literal inside the tags.
        get { return "<B>Vous avez échoué !</B>"; }
    }

    // The GameOver Restart button caption
    public override string General_GameOver_Restart
    {
        // Bold "Recommencer" ("start over"), the restart choice offered alongside
        // General_GameOver_Exit.
        get { return "<B>Recommencer</B>"; }
    }

    // The GameOver Exit button caption
    public override string General_GameOver_Exit
    {
        // Bold "Abandonner" ("give up"); the same verb opens MainMenu_NewGame_Confirm, but there
        // it is plain text.
        get { return "<B>Abandonner</B>"; }
    }

    // The Paused menu title
    public override string General_Pause_Title
    {
        // Bold "Pause", spelled the same in French as in English.
        get { return "<B>Pause</B>"; }
    }

    // The Paused menu continue option caption
    public override string General_Pause_ContinueGame
    {
        // Bold "Reprendre" ("resume"), a different word from General_Dialog_Continue, so the pause
        // menu and dialog buttons read differently.
        get { return "<B>Reprendre</B>"; }
    }

    // The Paused menu restart option caption
    public override string General_Pause_RestartLevel
    {
        // Bold "Réessayer" ("retry"); the question confirming this choice is
        // General_Pause_ConfirmRestartLevel.
        get { return "<B>Réessayer</B>"; }
    }

    // The Paused menu quit option caption
    public override string General_Pause_ExitToMainMenu
    {
        // Bold "Quitter"; the question confirming this choice is
        // General_Pause_ConfirmExitToMainMenu.
        get { return "<B>Quitter</B>"; }
    }

    // The Paused menu restart confirmation caption
    public override string General_Pause_ConfirmRestartLevel
    {
        // Plain question, with no tags unlike the menu options above, asking whether the player
        // really wants to restart the level.
        get { return "Souhaitez-vous vraiment redémarrer le niveau ?"; }
    }

    // The Paused menu quit confirmation caption
    public override string General_Pause_ConfirmExitToMainMenu
    {
        // Plain one-line question asking whether to leave the game and return to the main menu; it
        // has no \n, so any wrapping depends on the label width.
        get { return "Souhaitez-vous vraiment quitter la partie et retourner au menu principal ?"; }
    }
    #endregion


    #region Main Menu
    // The Title
    public override string MainMenu_Title_1
    {
        // First half of the game title ("The Chronicles of Estrana"); the title is split over two
        // properties so each half is a separate string.
        get { return "Les chroniques d'Estrana"; }
    }

    // The Title
    public override string MainMenu_Title_2
    {
        // Second half of the title, naming Chapter 1; Cutscene_W5_L4_4 closes the story with the
        // matching end-of-chapter line.
        get { return "Chapitre 1 : Le Voleur d'Ames"; }
    }

    // The Continue option caption
    public override string MainMenu_Continue
    {
        // Plain "Continuer" with no tags, unlike the bold General_Dialog_Continue.
        get { return "Continuer"; }
    }

    // The New Game option caption
    public override string MainMenu_NewGame
    {
        // "Nouvelle partie" ("new game"); the confirmation shown before starting one is
        // MainMenu_NewGame_Confirm.
        get { return "Nouvelle partie"; }
    }

    // The first tip
    public override string MainMenu_Tips_0
    {
        // Tips run from MainMenu_Tips_0 to MainMenu_Tips_6, seven in all, and each opens with a
        // bold "Conseil:" prefix. This one invites the player to start on hard difficulty and says
        // normal can be chosen again from this menu at any time.
        get { return "<B>Conseil:</B> Vous aimez la difficulté ? Tentez directement le mode 'Difficile', vous pourrez revenir en 'Normal' à tout moment depuis ce menu !"; }
    }

    // The second tip
    public override string MainMenu_Tips_1
    {
        // States that the light flicker can be switched off in the options, which matches the
        // MainMenu_Options_LightEffectOn and LightEffectOff pair.
        get { return "<B>Conseil:</B> Si le scintillement de la lumière vous dérange, vous pouvez le désactiver dans les options du jeu."; }
    }

    // The third tip
    public override string MainMenu_Tips_2
    {
        // Advises using powers often rather than hoarding them, because bonuses that recharge them
        // appear on the board; Dialog_W1_T_19 gives the same rule in the tutorial.
        get { return "<B>Conseil:</B> Utilisez régulièrement vos pouvoirs ! Il ne sert à rien de les stocker trop longtemps, car des bonus les rechargeant apparaîtront régulièrement sur le plateau."; }
    }

    // The fourth tip
    public override string MainMenu_Tips_3
    {
        // Asks players who enjoy the game to leave a good rating on the app store.
        get { return "<B>Conseil:</B> Vous aimez le jeu ? Soutenez-nous en nous donnant une bonne note sur le magasin d'applications!"; }
    }

    // The fifth tip
    public override string MainMenu_Tips_4
    {
        // Points out that each enemy has its own attack sequences and that learning them avoids
        // surprises.
        get { return "<B>Conseil:</B> Chaque ennemi a ses propres séquences d'attaques. Apprenez-les pour ne pas vous laisser surprendre!"; }
    }

    // The sixth tip
    public override string MainMenu_Tips_5
    {
        // Reminds the player to watch the counter-attack gauge so as not to miss a chance to
        // weaken the opponent.
        get { return "<B>Conseil:</B> Surveillez bien la jauge de contre-attaque pour ne pas manquer l'occasion d'affaiblir l'adversaire!"; }
    }

    // The seventh tip
    public override string MainMenu_Tips_6
    {
        // The last tip, at index 6, advertises another title by name; that name appears only
        // inside this literal.
        get { return "<B>Conseil:</B> Vous aimez Estrana ? Télécharger Vector Beat, un jeu de rythme frénétique pour Windows Phone et Windows 8!"; }
    }

    // The Easy difficulty description caption
    public override string MainMenu_Difficulty_Easy
    {
        // The three difficulty captions share the "Difficulté : " prefix, so only the final word
        // changes; here it is "Facile" (easy).
        get { return "Difficulté : Facile"; }
    }

    // The Normal difficulty description caption
    public override string MainMenu_Difficulty_Medium
    {
        // Same prefix with "Moyenne" (medium) as the level word.
        get { return "Difficulté : Moyenne"; }
    }

    // The Hard difficulty description caption
    public override string MainMenu_Difficulty_Hard
    {
        // Same prefix with "Difficile", the word Tip 0 quotes when it suggests the hard mode.
        get { return "Difficulté : Difficile"; }
    }

    // The Options caption
    public override string MainMenu_Options
    {
        // "Options" reads the same in French; no markup.
        get { return "Options"; }
    }

    // The About screen caption
    public override string MainMenu_About
    {
        // Label for the About screen, whose text comes from the four MainMenu_About_ captions
        // below.
        get { return "A propos"; }
    }

    // The Back option caption
    public override string MainMenu_Back
    {
        // "Retour" ("back"), a plain one-word label.
        get { return "Retour"; }
    }

    // The New Game confirmation caption
    public override string MainMenu_NewGame_Confirm
    {
        // The \n splits the question into two lines: "give up the current game" and "to create a
        // new one?".
        get { return "Abandonner la partie en cours\npour en créer une nouvelle ?"; }
    }

    // The Version caption (demo)
    public override string MainMenu_Version_Demo
    {
        // Demo version label; MainMenu_Version_Full begins with the same version text, so only the
        // suffix after the dash differs.
        get { return "v1.0 - Version de démonstration"; }
    }

    // The Version caption (full)
    public override string MainMenu_Version_Full
    {
        // Full-version label; the suffix thanks the buyer and ends with a text smiley.
        get { return "v1.0 - Version complète, merci :-)"; }
    }

    // The Buy Game menu caption
    public override string MainMenu_BuyGame
    {
        // "Acheter le jeu" ("buy the game"), a plain menu entry.
        get { return "Acheter le jeu"; }
    }

    // The Music option caption (disabled)
    public override string MainMenu_Options_MusicOff
    {
        // Music state label for off; MainMenu_Options_MusicOn shares the "Musiques : " prefix, so
        // swapping between the two changes only the state word.
        get { return "Musiques : Inactives"; }
    }

    // The Music option caption (enabled)
    public override string MainMenu_Options_MusicOn
    {
        // Music on: "Actives" agrees with the feminine plural "Musiques".
        get { return "Musiques : Actives"; }
    }

    // The Sounds option caption (disabled)
    public override string MainMenu_Options_SoundOff
    {
        // Sound-effect label for off; "Bruitages" is masculine plural, so the state word is
        // "Inactifs" rather than the "Inactives" used for music.
        get { return "Bruitages : Inactifs"; }
    }

    // The Sounds option caption (enabled)
    public override string MainMenu_Options_SoundOn
    {
        // Sound on, "Actifs", the masculine counterpart of the music caption's state word.
        get { return "Bruitages : Actifs"; }
    }

    // The Light effect option caption (Enabled)
    public override string MainMenu_Options_LightEffectOn
    {
        // Reads "Light: flickering"; the enabled light effect is described by its look rather than
        // by an on/off word.
        get { return "Lumière : Vacillante"; }
    }

    // The Light effect option caption (Disabled)
    public override string MainMenu_Options_LightEffectOff
    {
        // Reads "Light: full", the steady look when the effect is off; the two light captions
        // share the "Lumière : " prefix.
        get { return "Lumière : Pleine"; }
    }

    // The About "A game by" caption
    public override string MainMenu_About_AGameBy
    {
        // Two lines split by one \n: the first credits the game's creator, the second the English
        // translation.
        get { return "Un jeu créé par Alex Martin\nTraduction anglaise par Sam Durand"; }
    }

    // The about "Sounds by" etc.
    public override string MainMenu_About_Assets
    {
        // Opens with a sentence ending in a colon, then two \n-separated lines starting with "- "
        // that list the exceptions, sound effects and the texture of the last levels, with their
        // sources.
        get { return "Tous les éléments visuels et sonores de ce jeu ont été créés par Alex Martin, à l'exception:\n- Des bruitages (www.universal-soundbank.com)\n- De la texture des derniers niveaux (Credits : ESA/Hubble)"; }
    }

    // The About thanks
    public override string MainMenu_About_Thanks
    {
        // A single-line thank-you to family, friends, testers and players, inviting them to try
        // other productions.
        get { return "Merci à ma famille, mes amis, et aux nombreux testeurs qui se sont dévoués pour se casser les dents sur le challenge de ce jeu. Merci aussi à vous, joueurs, et si vous avez aimé, n'hésitez pas à tester nos autres productions !"; }
    }

    // The about Contacts
    public override string MainMenu_About_Contacts
    {
        get { return "Nous contacter : contact@studio.example\n\nExample Studio (c) 2014"; }
    }
    #endregion


    #region Trial Over
    /// <summary>
    /// The title
    /// </summary>
    public override string TrialOver_Title
    {
        // Trial-over heading thanking the player for trying the game; unlike the trial-over
        // buttons it carries no bold tags.
        get { return "Merci d'avoir essayé les Chroniques d'Estrana !"; }
    }

    // Can Buy: Caption
    public override string TrialOver_CanBuy_Caption
    {
        // Three lines: hope the demo pleased, then asking the player to buy the full version to
        // learn the fate of Estrana and its heroes.
        get { return "Nous espérons que la démo vous a plu !\nPour connaître le destin d'Estrana et de ses héros,\nmerci de nous encourager en achetant la version complète !"; }
    }

    // Can Buy: Go to main menu
    public override string TrialOver_CanBuy_GoToMainMenu
    {
        // Bold "Retour au menu"; TrialOver_CannotBuy_GoToMainMenu returns an identical literal, so
        // changing one leaves the other as it was.
        get { return "<B>Retour au menu</B>"; }
    }

    // Can Buy: Buy the game
    public override string TrialOver_CanBuy_Buy
    {
        // Bold button text for getting the full version; of the trial-over overrides shown here,
        // only the CanBuy set has a buy caption.
        get { return "<B>Obtenir la version complète</B>"; }
    }

    // Cannot Buy: Caption
    public override string TrialOver_CannotBuy_Caption
    {
        // Four lines: same message as TrialOver_CanBuy_Caption, but the last line sends the player
        // to their app store instead of to a buy button.
        get { return "Nous espérons que la démo vous a plu !\nPour connaitre le destin d'Estrana et de ses héros,\nmerci de nous encourager et d'acheter la version complète\nsur votre store d'applications !"; }
    }

    // Cannot Buy: Go to main menu
    public override string TrialOver_CannotBuy_GoToMainMenu
    {
        // Same literal as TrialOver_CanBuy_GoToMainMenu; the two stay in step only if both are
        // edited.
        get { return "<B>Retour au menu</B>"; }
    }
    #endregion


    #region Tutorials
    // French Tutorials

    #region World0
    // Cutscene 1
    public override string Cutscene_W0_L1_1
    {
        // Opening narration of region World0, a single line meaning "A hundred years ago...".
        get { return "Il y a cent ans..."; }
    }

    // Dialog - V0 - 1 - 1 - Mage
    public override string Dialog_W0_L1_1_1
    {
        // Two lines: the speaker confronts the "Monstre" and mocks it for crawling like a rat in
        // the city's sewers.
        get { return "Tu te montres enfin, Monstre !\nEn avais-tu assez de te traîner comme un rat dans les égouts de notre cité ?"; }
    }

    // Dialog - V0 - 1 - 1 - Raider
    public override string Dialog_W0_L1_1_2
    {
        // Two lines: a taunting reply addressed to "Petit Roi", asking whether the gifts were
        // liked and saying his people enjoyed them.
        get { return "Et bien, Petit Roi... Etais-tu impatient de me rencontrer ? N'as-tu aimé mes présents ?\nLes tiens ont apprécié !"; }
    }

    // Dialog - V0 - 1 - 1 - Mage
    public override string Dialog_W0_L1_1_3
    {
        // Two lines: the speaker vows the monster will pay for what his people suffered, with its
        // life as the price.
        get { return "Monstre ! Tu paieras pour ce que tu as fait subir à mon peuple..\nEt le prix en sera ta vie !"; }
    }

    // Dialog - V0 - 1 - 2 - Raider
    public override string Dialog_W0_L1_2_1
    {
        // Calls the king weak and offers to spare him if he stands aside.
        get { return "Tu es faible, Petit Roi. Laisse-moi passer, je pourrais décider de t'épargner."; }
    }

    // Dialog - V0 - 1 - 2 - Mage
    public override string Dialog_W0_L1_2_2
    {
        // Refuses and promises to stop the monster whatever the cost.
        get { return "Hors de question, Monstre ! Nous t'arrêterons  ! Quoi qu'il en coûte !"; }
    }

    // Dialog - V0 - 1 - 3 - Raider
    public override string Dialog_W0_L1_3_1
    {
        // Says that even if the speaker is beaten, the city's gates are sealed and the Opal
        // destroyed, so the mountain will be a prison; Cutscene_W4_L3_5 later gives the king's
        // account of this.
        get { return "Même  si tu me bats, Créature, les portes de la Cité sont scellées, et j'ai détruit l'Opale ! Cette montagne sera ta prison !"; }
    }

    // Dialog - V0 - 1 - 3 - Mage
    public override string Dialog_W0_L1_3_2
    {
        // Short reply that repeats "Nous verrons" ("We shall see") twice.
        get { return "Nous verrons, Petit Roi. Nous verrons."; }
    }

    // Dialog - V0 - 1 - 4 - Mage
    public override string Dialog_W0_L1_4_1
    {
        // A single drawn-out cry of "no".
        get { return "Noooooooon !!!"; }
    }

    // Dialog - V0 - 1 - 4 - Raider
    public override string Dialog_W0_L1_4_2
    {
        // Farewell saying Atlas gains a reprieve, with the threat that the city's gates will be
        // broken once the speaker regains strength.
        get { return "Adieu Petit Roi. Grâce à toi, Atlas aura un sursis. Mais quand j'aurai recouvré toutes mes forces... Je briserai les portes de ta cité. Et mon règne pourra commencer !"; }
    }
    #endregion

    #region World1
    // Cutscene 1
    public override string Cutscene_W1_L1_1
    {
        // Three lines of narration: the old gods give conscious beings the power to create and
        // destroy, the races build and trade, then the Original War begins.
        get { return "On raconte que lorsque les Anciens Dieux d'Atlas créèrent les Etres Conscients, ils leurs offrirent les plus puissants de leurs pouvoirs : Celui de créer, et celui de détruire.\nLes différentes races bâtirent des cités, érigèrent bastions et et ports, et naviguèrent sur les mers. Elles se rencontrèrent, marchandèrent et prospérèrent.\nMais de cette opulence vint l'âge des ténèbres, la Guerre Originelle. Les races et les royaumes s'entre-déchirèrent, jusqu'à ce que leurs propres fins furent proches."; }
    }

    // Cutscene 2
    public override string Cutscene_W1_L1_2
    {
        // Four lines: the Avatar arrives with its Game, violence between beings ends, and only the
        // Game settles conflicts.
        get { return "Alors les Anciens Dieux envoyèrent l'Avatar.\nIl apporta sa lumière, et son Jeu. Et, dès lors, plus aucun Etre Conscient ne put lever la main ou menacer d'une arme sur l'un de ses pairs.\nPlus de mort, plus de sang, seul le Jeu faisait foi.\nEt chaque race se plia à ses règles. La Guerre Originelle fut terminée, et une nouvelle période de prospérité démarrait."; }
    }

    // Cutscene 3
    public override string Cutscene_W1_L1_3
    {
        // Three lines introducing the Alpha stone, the Trial held ten days before the Solstice,
        // and each village's chosen Runier.
        get { return "Et les siècles passèrent sur les terres d'Estrana, au septentrion d'Atlas. Aux premiers jours de l'été, les troupeaux y migraient comme attirés par une pierre enchantée qui se dressait en son centre, l'Alpha.\nDix jours avant le Solstice, les quinze tribus d'Estrana se réunissaient autour de l'Alpha, et organisaient L'Epreuve, se disputant au Jeu les meilleurs périodes de chasse. Chaque village désignait un représentant, un Runier entrant dans sa 18eme année.\nL'espoir des siens reposait tout entier sur lui."; }
    }

    // Dialog W1 T - 1
    public override string Dialog_W1_T_1
    {
        // One-line call to the master by name that opens the tutorial dialog.
        get { return "Maitre Brann !"; }
    }

    // Dialog W1 T - 2
    public override string Dialog_W1_T_2
    {
        // Three lines: the master says the hero will carry the village's colors, announces
        // practice Games, and offers to recall the rules.
        get { return "Te voilà, Johan ! L'Epreuve approche,et tu y porteras les couleurs de Grisetoile cette année. La saison de chasse de notre tribu dépendra véritablement de tes résultats !\nMais avant ton départ, nous jugerons de ton potentiel par une série de Jeux contre nos Runiers.\nLaisse-moi te rappeler une dernière fois les règles du Jeu."; }
    }

    // Dialog W1 T - 3
    public override string Dialog_W1_T_3
    {
        // Two lines giving the core rule: flip each series of symbols before the hourglass inside
        // a cell fills it.
        get { return "Je ne t'apprends rien : Depuis que l'Avatar a mis fin à la Guerre Originelle, le Jeu détermine l'issue des conflits. Il demande reflexes et attention.\nLe principe de base est simple : Tu affronteras ton adversaire sur un plateau. Tu dois retourner les séries de symboles qui apparaissent, avant que le sablier à l'intérieur d'une case ne la remplisse totalement."; }
    }

    // Dialog W1 T - 4
    public override string Dialog_W1_T_4
    {
        // Two lines teaching the circle symbol: a simple tap is enough, then inviting the player
        // to try.
        get { return "Si une case qui se retourne affiche un rond, il te suffit d'appuyer dessus.\nA toi d'essayer maintenant !"; }
    }

    // Dialog W1 T - 5
    public override string Dialog_W1_T_5
    {
        // Encourages another try and restates that only the turning cell should be tapped, not the
        // others.
        get { return "Essaye encore ! Il suffit d'appuyer sur la case qui se retourne, et pas sur les autres !"; }
    }

    // Dialog W1 T - 6
    public override string Dialog_W1_T_6
    {
        // Two lines teaching the arrow symbol: press it and slide the finger in the direction
        // shown.
        get { return "Si le symbole est une flèche, pose le doigt dessus, et fais-le glisser dans la direction indiquée.\nA ton tour !"; }
    }

    // Dialog W1 T - 7
    public override string Dialog_W1_T_7
    {
        // Restates the arrow rule: press, then slide until the cell turns over.
        get { return "Tu l'as manquée ! Il faut bien appuyer sur la case, et glisser le doigt dans la direction de la flèche jusqu'à ce que la case se retourne."; }
    }

    // Dialog W1 T - 8
    public override string Dialog_W1_T_8
    {
        // One line announcing more complex attacks.
        get { return "Passons maintenant à des attaques plus complexes !"; }
    }

    // Dialog W1 T - 9
    public override string Dialog_W1_T_9
    {
        // One line of encouragement not to panic.
        get { return "Ne panique pas ! Tu peux y arriver !"; }
    }

    // Dialog W1 T - 10
    public override string Dialog_W1_T_10
    {
        // A single word of praise followed by " !".
        get { return "Bien !"; }
    }

    // Dialog W1 T - 11
    public override string Dialog_W1_T_11
    {
        // Three lines about runes shown between the portraits; the capitalized "IGNORER" is part
        // of the literal and marks that non-matching cells must be left alone.
        get { return "Les ennemis plus puissants utiliseront des runes.\nCes runes apparaissent comme un symbole dans la partie supérieure de la zone du Jeu, entre nos portraits.\nSi une rune est active, il te faudra appuyer les cases portant la rune, et IGNORER les autres."; }
    }

    // Dialog W1 T - 12
    public override string Dialog_W1_T_12
    {
        // Tells the player to press the cells with the right rune and then wait for the other
        // cells' time to run out.
        get { return "A ton tour ! Appuie sur les cases qui portent la bonne rune, puis attends que le temps des autres cases soit écoulé !"; }
    }

    // Dialog W1 T - 13
    public override string Dialog_W1_T_13
    {
        // A shorter restatement of the rune rule: press matching runes, ignore the rest.
        get { return "Appuie sur les runes qui ont le bon symbole, et ignore les autres !"; }
    }

    // Dialog W1 T - 14
    public override string Dialog_W1_T_14
    {
        // Three lines on the power icon at the bottom of the board, which flips every cell; it
        // works once and bonuses reactivate it.
        get { return "En tant que Runier, tu possèdes un pouvoir pour te sortir des situations les plus difficiles\nAppuie sur l'icone de pouvoir en bas du plateau de Jeu pour retourner toutes les cases.\nCe pouvoir ne peut être utilisé qu'une fois, mais des bonus permettent de le réactiver."; }
    }

    // Dialog W1 T - 15
    public override string Dialog_W1_T_15
    {
        // One-line prompt to use the power and flip every cell.
        get { return "Utilise ton pouvoir pour retourner toutes les cases !"; }
    }

    // Dialog W1 T - 16
    public override string Dialog_W1_T_16
    {
        // Three lines on counter-attacks: red symbols appear when the gauge at the top is full,
        // and activating all of them in a series hurts the opponent.
        get { return "Maintenant, il est temps d'attaquer à ton tour.\nPour cela, surveille les symboles rouges ! Ils apparaitront quand la jauge en haut de l'écran sera pleine.\nActive tous les symboles rouges d'une série pour blesser ton adversaire !"; }
    }

    // Dialog W1 T - 17
    public override string Dialog_W1_T_17
    {
        // A single word of praise, "Bravo !".
        get { return "Bravo !"; }
    }

    // Dialog W1 T - 18
    public override string Dialog_W1_T_18
    {
        // Three lines: crystals are lives, one is lost per cell not flipped, the enemy loses one
        // per counter-attack, and the Game ends when either side has none.
        get { return "Les cristaux à côté de nos portraits indiquent nos vies.\nTu en perdras un chaque fois que tu n'arriveras pas à retourner une case. Pour chaque contre-attaque que tu porteras, l'ennemi en perdra un.\nLe Jeu se termine quand toi ou ton adversaire n'avez plus de cristaux !"; }
    }

    // Dialog W1 T - 19
    public override string Dialog_W1_T_19
    {
        // Two lines on bonuses that restore a life or recharge the power.
        get { return "N'oublie pas de ramasser les bonus qui apparaitront sur le plateau.\nIls te redonneront une vie, ou te permettront de recharger ton pouvoir !"; }
    }

    // Dialog W1 T - 20
    public override string Dialog_W1_T_20
    {
        // Two lines closing the tutorial and naming the first training opponent.
        get { return "J'en ai terminé, Johan !\nPrépare-toi pour les Jeux d'entraînement  ! Caern sera ton premier adversaire."; }
    }

    // Dialog W1 T - 21
    public override string Dialog_W1_T_21
    {
        // The hero's short goodbye to the master.
        get { return "Bien Maitre ! A bientôt !"; }
    }

    // Dialog W1 L1 - 1
    public override string Dialog_W1_L1_1_1
    {
        // Three lines: the first training opponent promises to go easy and says the board will be
        // small.
        get { return "Johan, ton entrainement pour l'Epreuve commence réellement maintenant. Trois derniers Jeux t'attendent avant de partir pour le Nid. Ne t'inquiète pas, je commenerai doucement...\nBrann semble vouloir te ménager ! Nous jouerons donc sur un plateau de petite taille.\nEs-tu prêt ?"; }
    }

    // Dialog W1 L1 - 2
    public override string Dialog_W1_L1_1_2
    {
        // Asks the opponent not to hold back, so as to be ready for the Trial.
        get { return "Oui Caern  ! Mais ne te retiens pas. Je veux être prêt pour l'Epreuve"; }
    }

    // Dialog W1 L1 - 3
    public override string Dialog_W1_L1_1_3
    {
        // Three lines on empty granaries and game that has moved away, ending with a call to
        // start.
        get { return "Je le sais. L'Epreuve sera cruelle, comme toujours, et nos réserves sont au plus bas.\nNos greniers sont vides, et le gibier semble s'être déplacé plus loin que l'année dernière. Il nous faut la primauté de l'Alpha !\nEnfin.. Assez parlé, allons-y !"; }
    }

    // Dialog W1 L1 - 4
    public override string Dialog_W1_L1_2
    {
        // Two lines: the opponent notes the hero's progress but promises not to give in.
        get { return "Tu as progressé jeune homme !\nMais je ne vais pas me laisser faire !"; }
    }

    // Dialog W1 L1 - 5
    public override string Dialog_W1_L1_3_1
    {
        // Four lines praising the hero and suggesting he might reach the final.
        get { return "Bien joué Johan !\nBrann a raison de croire en toi !\nTu pourrais aller loin dans l'Epreuve, peut-être même atteindre la finale...\nPuisses les Anciens Dieux te guider !"; }
    }

    // Dialog W1 L1 - 6
    public override string Dialog_W1_L1_3_2
    {
        // Short thanks and a promise to be worthy of the trust shown.
        get { return "Merci Caern.. J'essayerai d'être digne de votre confiance..."; }
    }

    // Dialog W1 L2 - 1
    public override string Dialog_W1_L2_1_1
    {
        // Two lines: the second trainer remarks on the hero's fast progress and praises his
        // talent.
        get { return "Ainsi Johan, tu as battu Caern ?\nTu as progressé si rapidement... Tu étais le seul jeune adulte atteignant la majorité cette année, remerçions les Anciens Dieux et l'Avatar de t'avoir donné autant de talent !"; }
    }

    // Dialog W1 L2 - 2
    public override string Dialog_W1_L2_1_2
    {
        // Two lines: the hero says the master taught him everything and was like a father.
        get { return "Brann m'a tout appris, Reon. Je lui dois tout, il a été comme un père pour moi.\nJe me battrai pour lui, et ferai de mon mieux pour lui rendre honneur."; }
    }

    // Dialog W1 L2 - 3
    public override string Dialog_W1_L2_1_3
    {
        // Two lines praising the master as a comrade, then challenging the hero to win first.
        get { return "Brann est un Runier de talent, nous nous sommes souvent battus côte-à-côte, et il n'a jamais failli.\nMais ne va pas trop vite en besogne, jeune homme, et essaye déjà de me vaincre !"; }
    }

    // Dialog W1 L2 - 4
    public override string Dialog_W1_L2_2_1
    {
        // Brief praise, "Belle parade !".
        get { return "Belle parade !"; }
    }

    // Dialog W1 L2 - 5
    public override string Dialog_W1_L2_2_2
    {
        // Short thanks and a promise that the fight is not over.
        get { return "Merci ! Et ce n'est pas fini !"; }
    }

    // Dialog W1 L2 - 6
    public override string Dialog_W1_L2_2_3
    {
        // Short laughing reply, "Voyons ça !".
        get { return "Ah ah ! Voyons ça !"; }
    }

    // Dialog W1 L2 - 7
    public override string Dialog_W1_L2_3_1
    {
        // Two lines: the trainer concedes and names the master as the last opponent before the
        // serious contests.
        get { return "Beau Jeu, jeune homme ! Je commence à croire que tu peux vraiment porter haut nos couleurs.\nA présent, va te reposer, Brann sera ton dernier adversaire, avant que les choses les plus sérieuses ne commencent."; }
    }

    // Dialog W1 L3 - 1
    public override string Dialog_W1_L3_1_1
    {
        // Two lines: the master says the other two trainers believe in the hero and that the
        // Solstice is near.
        get { return "Johan, te voilà enfin face à moi. Les Guerriers Caern et Reon semblent convaincus que tu es de taille pour l'Epreuve.\nJe l'espère de tout mon coeur, mon ami, car le Dixième Jour d'Avant Le Solstice approche... Prépare-toi !"; }
    }

    // Dialog W1 L3 - 2
    public override string Dialog_W1_L3_1_2
    {
        // The hero promises not to disappoint.
        get { return "Je ne vous décevrai pas, Maitre !"; }
    }

    // Dialog W1 L3 - 3
    public override string Dialog_W1_L3_2_1
    {
        // Two lines: the master concedes and tells the hero to be worthy of his village.
        get { return "Bien ! Tu es décidément incroyable Johan !\nTu mérites de porter nos couleurs. Sois digne de ton village, mon enfant !"; }
    }

    // Dialog W1 L3 - 4
    public override string Dialog_W1_L3_2_2
    {
        // Short proud reply.
        get { return "J'en serai fier !"; }
    }

    // Dialog W1 L3 - 5
    public override string Dialog_W1_L3_2_3
    {
        // Two lines announcing departure for the Nest and reminding the hero that his people count
        // on him.
        get { return "Nous nous mettrons en route dès demain. Les meilleurs Runiers d'Estrana se retrouveront au Nid, jeune homme. Tu vas, comme d'autres avant toi, et moi y compris, y livrer les combats de ta vie.\nN'oublie jamais Grisetoile, n'oublie jamais les tiens, ils comptent tous sur toi."; }
    }

    // Dialog W1 L3 - 6
    public override string Dialog_W1_L3_2_4
    {
        // Promise to fight to the last of his strength.
        get { return "Je ne l'oublierai pas, Brann, et je me battrai jusqu'à mes dernières forces !"; }
    }
    #endregion

    #region World2
    // Cutscene 1
    public override string Cutscene_W2_L1_1
    {
        // Two lines of narration: the journey to the Nest, the sanctuary built around the Alpha.
        get { return "Ainsi, Johan et Brann prirent la route du Nid, le sanctuaire construit pour honorer l'Alpha.\nEn son cœur, la pierre irradiait d'une lumière indéfinissable, respirait sans un bruit, veillant dans son silence sur les peuples d'Estrana."; }
    }

    // Cutscene 2
    public override string Cutscene_W2_L1_2
    {
        // One line: young Runiers gather at the sanctuary to fight for their villages and the best
        // hunting season.
        get { return "Mais, dix jours avant le Solstice, cette quiétude n'était plus : De chaque recoin de ces terres, les jeunes Runiers s'y pressaient et s'y affrontaient, pour y défendre le nom de leur village, et mériter l'honneur de la meilleure saison de chasse."; }
    }

    // Dialog W2 L1 - 1
    public override string Dialog_W2_L1_1_1
    {
        // Three lines: the master says the village's hunt now rests on the hero and wishes him
        // divine help.
        get { return "Nous y voilà, mon ami. C'est ici que tout commence.\nC'est cruel, mais la saison de chasse de Grisetoile repose désormais sur toi.\nPuissent les Anciens Dieux et l'Avatar t'aider dans cette épreuve."; }
    }

    // Dialog W2 L1 - 2
    public override string Dialog_W2_L1_1_2
    {
        // One line of thanks and a promise to do his best.
        get { return "Merci Maître. Je ferai de mon mieux, je saurai être digne de nos couleurs."; }
    }

    // Dialog W2 L1 - 3
    public override string Dialog_W2_L1_1_3
    {
        // Two lines: scouts report dead animals in the east, and one village's Runier has not
        // arrived.
        get { return "D'autant que les nouvelles ne sont pas bonnes. Les éclaireurs ont signalés des animaux morts par dizaines, comme figés dans leurs courses, à l'est.\nMais ce qui m'inquiète le plus est que le Runier de Grive n'est pas arrivé... Personne n'a eu de nouvelle de ce village depuis des jours. Ni de tout autre habitant de la Foret de Eerghar, qui l'entoure."; }
    }

    // Dialog W2 L1 - 4
    public override string Dialog_W2_L1_1_4
    {
        // A short question about what this could mean.
        get { return "Que cela peut-il signifier ?"; }
    }

    // Dialog W2 L1 - 5
    public override string Dialog_W2_L1_1_5
    {
        // One line: no good news is expected, and the first tournament opponent is introduced.
        get { return "Rien de bon, je le crains. Enfin... Nous le découvrirons. Mais tiens-toi prêt pour ton premier combat : Voilà ton premier adversaire. Karelle, de la tribu Feuillante."; }
    }

    // Dialog W2 L1 - 6
    public override string Dialog_W2_L1_1_6
    {
        // The opponent's challenge, ending "Prépare-toi, Runier !"; Dialog_W2_L2_1_6 returns the
        // same wording as its own literal.
        get { return "Ainsi tu es Johan ! Prépare-toi, Runier !"; }
    }

    // Dialog W2 L1 - 7
    public override string Dialog_W2_L1_2_1
    {
        // A defeated opponent's broken line, with ".." marking hesitation.
        get { return ".. Je m'incline ! .. j'ai échoué.. la chasse.."; }
    }

    // Dialog W2 L1 - 8
    public override string Dialog_W2_L1_2_2
    {
        // Congratulations and a warning that the next Game will be hard.
        get { return "Bravo Johan ! Repose-toi, maintenant. Le prochain Jeu s'annonce difficile !"; }
    }

    // Dialog W2 L2 - 1
    public override string Dialog_W2_L2_1_1
    {
        // One line introducing the second opponent and his tribe.
        get { return "Ton second adversaire est Nao, de la tribu Rivargent."; }
    }

    // Dialog W2 L2 - 2
    public override string Dialog_W2_L2_1_2
    {
        // The opponent says his tribe deserves the Alpha more than the hero's.
        get { return "Voilà donc le Runier de Grisetoile.. Je suis désolé mon ami, mais nous méritons l'Alpha bien plus que les tiens."; }
    }

    // Dialog W2 L2 - 3
    public override string Dialog_W2_L2_1_3
    {
        // The hero gives his name and objects.
        get { return "Mon nom est Johan, et comment oses-tu dire cela ?"; }
    }

    // Dialog W2 L2 - 4
    public override string Dialog_W2_L2_1_4
    {
        // Two lines of legend: the Alpha is one of eight Souls, given to the opponent's tribe's
        // founders and then shared.
        get { return "L'ignores-tu ? Les légendes racontent que l'Alpha serait l'une des huit Ames, les pierres magiques données par les Anciens Dieux  avant de quitter Estrana et tout Atlas.\nEt l'Alpha aurait été offerte aux fondateurs de Rivargent, qui l'auraient partagée avec les tribus d'Estrana."; }
    }

    // Dialog W2 L2 - 5
    public override string Dialog_W2_L2_1_5
    {
        // Two lines: the hero replies that the stone was shared only by force, then calls for the
        // Game to begin.
        get { return "... comme le souhaitaient les Dieux pour nous assurer à tous l'abondance des périodes de chasses, je connais l'histoire. Et je me souviens aussi que ton peuple l'a gardée pour lui de nombreuses générations avant de la partager.. de force !\nMais assez parlé Nao, le Jeu nous attend !"; }
    }

    // Dialog W2 L2 - 6
    public override string Dialog_W2_L2_1_6
    {
        // Same wording as Dialog_W2_L1_1_6 but a separate literal.
        get { return "Prépare-toi, Runier !"; }
    }

    // Dialog W2 L2 - 7
    public override string Dialog_W2_L2_2_1
    {
        // The defeated opponent's disbelief.
        get { return "Non ! Impossible ! Je ne le crois pas ! J'ai perdu !"; }
    }

    // Dialog W2 L2 - 8
    public override string Dialog_W2_L2_2_2
    {
        // Congratulations that open the way to the semifinals.
        get { return "Bien joué Johan ! Les portes des demi-finales te sont ouvertes !"; }
    }

    // Dialog W2 L3 - 1
    public override string Dialog_W2_L3_1_1
    {
        // The hero asks for news from the borders.
        get { return "Maitre, quelles sont les nouvelles des frontières ?"; }
    }

    // Dialog W2 L3 - 2
    public override string Dialog_W2_L3_1_2
    {
        // Two lines: the scouts have not returned, and without preparation the village faces a
        // harsh winter.
        get { return "Malheureusement aucune, les éclaireurs ne sont pas revenus d'Eerghar.\nLe Solstice est dans une semaine, et il marque le début de la migration. Si le village de Grive ne s'y prépare pas, leur hiver sera vraiment terrible. La Foret sait se monter cruelle si l'on n'y est pas préparé."; }
    }

    // Dialog W2 L3 - 3
    public override string Dialog_W2_L3_1_3
    {
        // A line holding only an ellipsis, a wordless beat in the dialog.
        get { return "..."; }
    }

    // Dialog W2 L3 - 4
    public override string Dialog_W2_L3_1_4
    {
        // Three lines introducing an opponent whose tribe relies on speed, with a warning to stay
        // alert.
        get { return "Voici Eriq, ton prochain adversaire, de la tribu de Froidebrise.\nMéfie-toi, Johan. Leurs Runiers misent beaucoup sur la vitesse, ils sont particulièrement vifs.\nReste sur tes gardes !"; }
    }

    // Dialog W2 L3 - 5
    public override string Dialog_W2_L3_1_5
    {
        // Like Dialog_W2_L2_1_6 but with no comma before "Runier", so the two strings differ.
        get { return "Prépare-toi Runier !"; }
    }

    // Dialog W2 L3 - 6
    public override string Dialog_W2_L3_2_1
    {
        // The defeated opponent's repeated denial.
        get { return "Non ! Non ! Non ! J'ai échoué !"; }
    }

    // Dialog W2 L3 - 7
    public override string Dialog_W2_L3_2_2
    {
        // Three lines: the hero reaches the final and the village's hunt is assured whatever the
        // result.
        get { return "Bravo Johan ! Tu es incroyable ! Te voila en finale !\nQuel qu'en soit le résultat, Grisetoile aura l'une des meilleurs périodes de chasse.\nLe village tout entier t'en sera reconnaissant, mon ami !"; }
    }

    // Dialog W2 L4 - 1
    public override string Dialog_W2_L4_1_1
    {
        // Three lines introducing the final opponent; the first line ends with a space before the
        // \n, and that space is part of the literal.
        get { return "Johan.. La finale va commencer. \nLa tâche ne sera pas aisé, jeune homme. Ton adversaire est Enola, de la tribu des guérisseurs d'Eaux-les-Reves. Je connaissais bien son père, Gero, un vaillant chasseur au destin tragique.\nElle est redoutable, crois-moi !"; }
    }

    // Dialog W2 L4 - 2
    public override string Dialog_W2_L4_1_2
    {
        // One line: the opponent's reply, saying her family counts on her.
        get { return "Vous me faites trop d'honneurs, Maître Brann. Mais je saurai me battre pour les miens, tout comme toi, Johan. Dans notre village, un Runier qui remporte l'Epreuve est assuré de prospérité, et ma mère et mes frères comptent sur moi."; }
    }

    // Dialog W2 L4 - 3
    public override string Dialog_W2_L4_1_3
    {
        // A pledge to the old gods; Dialog_W2_L4_1_4 answers with a matching "Pour ..." pledge to
        // the Avatar.
        get { return "Allons-y ! Pour les Anciens Dieux ! Qui ont forgé Estrana et les Cinq Royaumes d'Atlas !"; }
    }

    // Dialog W2 L4 - 4
    public override string Dialog_W2_L4_1_4
    {
        // Pledge to the Avatar, who ended the Original War with the Game.
        get { return "Pour l'Avatar ! Qui a mis fin à la Guerre Originelle, en inventant le Jeu, et rétabli la paix entre les Races !"; }
    }

    // Dialog W2 L4 - 5
    public override string Dialog_W2_L4_2_1
    {
        // The opponent praises the hero's defense.
        get { return "Tu te défends bien, Johan ! Je n'ai jamais combattu pareil adversaire !"; }
    }

    // Dialog W2 L4 - 6
    public override string Dialog_W2_L4_2_2
    {
        // The hero returns the compliment.
        get { return "Je te renvoie le compliment, Enola !"; }
    }

    // Dialog W2 L4 - 7
    public override string Dialog_W2_L4_2_3
    {
        // The speaker hears noise outside and asks what is going on.
        get { return "... Il y a du bruit dehors.. Que se passe-t-il ?"; }
    }

    // Dialog W2 L4 - 8
    public override string Dialog_W2_L4_3_1
    {
        // An urgent call to stop and look toward the entrance.
        get { return "Arretez !!! Arretez ! A l'entrée ! Regardez !"; }
    }

    // Dialog W2 L4 - 9
    public override string Dialog_W2_L4_3_2
    {
        // A short cry of surprise.
        get { return "Que... ?!"; }
    }

    // Cutscene 2
    public override string Cutscene_W2_L5_1
    {
        // Three lines of narration: the sanctuary gates burst, demons pour in and weaker Runiers
        // fall; the literal ends with a trailing space after the last period.
        get { return "En un instant, dans un éclair mêlé de feu et de foudre, les portes du sanctuaire volèrent en éclats.\nAvant même que quelques Runiers n'eussent pu comprendre la situation, des dizaines de démons inférieurs, empruntant les traits des plus féroces créatures sauvages, avaient envahis le cœur du Nid.\nLes Démons se jetèrent sans semonce sur les Runiers et leurs compagnies, et les Runes de leurs Jeux volaient et filaient comme des flèches de feu. Les Runiers les plus faibles ne purent qu'esquisser leur surprise avant de tomber, transpercés de part en part, terrassés par une Mort nouvelle et injuste. "; }
    }

    // Cutscene 3
    public override string Cutscene_W2_L5_2
    {
        // One line: resistance forms and the Trial turns into a war.
        get { return "Mais presque aussitôt, la résistance s'organisa. L'Epreuve devint une Guerre, et Hommes et Démons s'affrontaient comme lors des temps passés, de la Guerre Originelle, qui rejouait ici, en miniature, ses plus violentes joutes."; }
    }

    // Dialog W2 L5 - 1
    public override string Dialog_W2_L5_1_1
    {
        // Horror and a question about where the creatures come from.
        get { return "Quelle est cette horreur !?! D'où viennent ces créatures ?"; }
    }

    // Dialog W2 L5 - 2
    public override string Dialog_W2_L5_1_2
    {
        // Two lines: the creature is a lesser demon, and losers now fall dead, so the rules appear
        // to have changed.
        get { return "C'est... un démon inférieur ! Ne te fie pas à son apparence bestiale, ces créatures maitrisent les arcanes !\nRegardes autour de nous ! Ceux qui échouent face à ces créatures s'écroulent sur le sol, sans vie... C'est à peine imaginable, mais les règles semblent avoir changées.. Nous jouons désormais nos vies face à ces monstres !"; }
    }

    // Dialog W2 L5 - 3
    public override string Dialog_W2_L5_1_3
    {
        // Cry that the master is down.
        get { return "Maître Brann ! Maître Brann est à terre ! C'est impossible !"; }
    }

    // Dialog W2 L5 - 4
    public override string Dialog_W2_L5_1_4
    {
        // Two lines: mourning must wait, and the speaker offers her healing power if the fight
        // turns against them.
        get { return "Nous le pleurerons plus tard, Johan.. Pour l'heure, nous n'avons pas le droit à l'erreur ! Battons nous côte à côte !\nEt n'hésite pas à utiliser mon pouvoir de guérison si la situation tourne à son avantage !"; }
    }

    // Dialog W2 L5 - 5
    public override string Dialog_W2_L5_1_5
    {
        // A monster's roar.
        get { return "BRAAAAAAWW !"; }
    }

    // Dialog W2 L5 - 6
    public override string Dialog_W2_L5_2
    {
        // Mid-fight line: the demon is strong but can be beaten.
        get { return "Il est puissant ! Mais si nous continuons comme cela, nous pouvons l'avoir !"; }
    }

    // Dialog W2 L5 - 7
    public override string Dialog_W2_L5_3_1
    {
        // Victory repeated twice.
        get { return "Nous avons réussi ! Nous avons réussi !"; }
    }

    // Dialog W2 L5 - 8
    public override string Dialog_W2_L5_3_2
    {
        // Notes that the Alpha was taken and urges helping the wounded.
        get { return "Mais ils ont pris l'Alpha... Vite, allons aider les blessés !"; }
    }
    #endregion

    #region World3
    // Cutscene 1
    public override string Cutscene_W3_L1_1
    {
        // Three lines of narration: the Alpha is gone, the master died defeating the pack's
        // leader, and the hero grieves.
        get { return "Enola ne s'était pas trompée : L'ennemi avait été repoussé, mais les pertes étaient nombreuses, et, par-dessus tout, l'Alpha avait disparu. Son socle, vide, oscillait sur son mur comme l'œil crevé d'un cyclope. Le fracas des combats avait fait place à un silence d'incompréhension.\nJohan courut vers le corps sans vie de son ancien Maître. Eriq lui apprit que Brann avait péri en terrassant un démon-ours immense, probablement le chef de la meute qui avait violée le Sanctuaire.\nEt Johan le jeune Runier, Johan le jeune adulte, ne put retenir ses larmes, et pleura longuement celui qui avait été un père pour lui."; }
    }

    // Cutscene 2
    public override string Cutscene_W3_L1_2
    {
        // Three lines: the survivors' council, riders sent south for help, and the need to find
        // who ordered the attack.
        get { return "La nuit venue, les survivants et les dignitaires se réunirent pour décider de la marche à suivre.\nSi la perte de valeureux combattants était une tragédie, le vol de l'Alpha signifiait la probable disparition de nombreuses Tribus d'Estrana. Le gibier s'était fait rare, et seule la migration du Solstice permettait de remplir les greniers et d'affronter le long hiver de ces régions septentrionales.\nDes cavaliers seraient envoyés au Sud, pour demander l'aide de la lointaine Iire. Mais le voyage et le retour pourraient prendre des mois. Il fallait trouver le commanditaire de l'attaque, et récupérer l'Alpha. En Estrana, seuls les sages de Flame pouvaient connaitre l'origine de ce Mal."; }
    }

    // Cutscene 3
    public override string Cutscene_W3_L1_3
    {
        // Three lines: the one village that does not hunt, reachable only through the forest, and
        // two volunteers who leave that night.
        get { return "Flame était le seul village d'Estrana à ne pas participer à l'Epreuve. Ses habitants se suffisaient de leurs cultures, et refusaient d'avoir à chasser et à tuer pour se nourrir. Mais il était à des jours de marche, et quiconque souhaitait s'y rendre devait traverser la Forêt de Eerghar et le village de Grive, dont l'on était sans nouvelle depuis près d'une semaine.\nD'un même geste, Johan et Enola se proposèrent pour s'y rendre, et découvrir l'origine de l'attaque.\nIls partirent le soir même."; }
    }

    // Cutscene 4
    public override string Cutscene_W3_L1_4
    {
        // Three lines: the journey east through marshes until the forest rises ahead.
        get { return "Les deux jeunes Runiers s'enfoncèrent vers l'Est d'Estrana. Les Plaines Centrales laissèrent bientôt place à des paysages de ruisseaux et de lacs entrelacés. La terre se fit marécage, l'air devint lourd et la progression était laborieuse.\nMais à l'aube du troisième jour, le paysage changea du tout au tout : Une forêt parut surgir devant eux, comme un mur végétal et vivant, s'étendant à perte de vue, jusqu'à lécher les flans des lointaines montagnes.\nLa Forêt de Eerghar s'ouvrait à eux."; }
    }

    // Dialog W3 L1 - 1
    public override string Dialog_W3_L1_1_1
    {
        // Two lines: two days in the forest with no living creature seen.
        get { return "Cela fera bientôt deux jours que nous progressons dans la Forêt. Grive ne devrait plus être très loin désormais.\nMalgré tout, je suis inquiet. Nous n'avons pas croisé âme qui vive depuis notre arrivée. En cette saison, la Forêt devrait foisonner d'oiseaux et de rongeurs."; }
    }

    // Dialog W3 L1 - 2
    public override string Dialog_W3_L1_1_2
    {
        // Notes the still trees and the absence of any smell.
        get { return "D'accord avec toi. Les arbres semblent figés, leurs feuilles ne bruissent pas. Et l'odeur... la sens-tu ? Sens-tu quoi que ce soit ?"; }
    }

    // Dialog W3 L1 - 3
    public override string Dialog_W3_L1_1_3
    {
        // The reply: no flower scent at all in this season.
        get { return "Rien.. je ne sens absolument rien.. l'été approche, en cette saison, les fleurs devraient parfumer toute la Forêt... Quel mal s'est emparé de ces lieux ?"; }
    }

    // Dialog W3 L1 - 4
    public override string Dialog_W3_L1_1_4
    {
        // A warning that a swarm of creatures called pyctes is charging.
        get { return "Attention Johan ! Par là ! Des pyctes ! Des dizaines ! Ils foncent vers nous !"; }
    }

    // Dialog W3 L1 - 5
    public override string Dialog_W3_L1_1_5
    {
        // Surprise that these usually shy creatures are attacking.
        get { return "Ils sont nombreux ! Pourquoi sont-ils si agressifs ? D'habitude, ils n'approchent pas des humains !"; }
    }

    // Dialog W3 L1 - 6
    public override string Dialog_W3_L1_1_6
    {
        // The decision to defend themselves.
        get { return "Nous n'avons pas le choix, nous devons nous défendre !"; }
    }

    // Dialog W3 L1 - 7
    public override string Dialog_W3_L1_1_7
    {
        // A creature's hiss.
        get { return "Shaaaaaaaaahhhhh !"; }
    }

    // Dialog W3 L1 - 8
    public override string Dialog_W3_L1_2
    {
        // More are coming.
        get { return "Il en vient encore !"; }
    }

    // Dialog W3 L1 - 9
    public override string Dialog_W3_L1_3_1
    {
        // Complaint that the fight never ends.
        get { return "Ca ne finira jamais !"; }
    }

    // Dialog W3 L1 - 10
    public override string Dialog_W3_L1_3_2
    {
        // Encouragement to hold on.
        get { return "Courage, nous devons tenir !"; }
    }

    // Dialog W3 L1 - 11
    public override string Dialog_W3_L1_4_1
    {
        // The creatures are falling back.
        get { return "Nous les avons repoussés ! Ils se replient !"; }
    }

    // Dialog W3 L1 - 12
    public override string Dialog_W3_L1_4_2
    {
        // More appear, and the speaker urges running to the village for shelter.
        get { return "Attention Johan ! En voilà d'autres ! Courrons, nous devons atteindre Grive, nous essayerons d'y trouver un abri."; }
    }

    // Dialog W3 L2 - 1
    public override string Dialog_W3_L2_1_1
    {
        // Urges the companion to run faster.
        get { return "Cours Enola ! Plus vite !"; }
    }

    // Dialog W3 L2 - 2
    public override string Dialog_W3_L2_1_2
    {
        // Two lines: the forest itself seems alive and hostile, with branches and vines holding
        // her back.
        get { return "Je fais de mon mieux ! Mais la forêt... La forêt semble vivante ! Hostile ! Les branches m'agrippent et m'empêchent d'avancer !\nLes lianes m'enserrent ! Ces lieux sont complètement pervertis ! C'est monstrueux !"; }
    }

    // Dialog W3 L2 - 3
    public override string Dialog_W3_L2_1_3
    {
        // The hero comes to free her.
        get { return "J'arrive ! Il faut te dégager d'ici !"; }
    }

    // Dialog W3 L2 - 4
    public override string Dialog_W3_L2_1_4
    {
        // The creatures are catching up.
        get { return "Les pyctes ! Ils nous rattrapent !"; }
    }

    // Dialog W3 L2 - 5
    public override string Dialog_W3_L2_1_5
    {
        // A creature's hiss.
        get { return "Shaaaaaaaah !"; }
    }

    // Dialog W3 L2 - 6
    public override string Dialog_W3_L2_2
    {
        // The forest comes alive.
        get { return "La forêt s'anime ! Quelle folie !"; }
    }

    // Dialog W3 L2 - 7
    public override string Dialog_W3_L2_3
    {
        // More enemies arrive.
        get { return "En voilà d'autres !"; }
    }

    // Dialog W3 L2 - 8
    public override string Dialog_W3_L2_4_1
    {
        // They seem to have repelled them, for now.
        get { return "Je pense que nous les avons repoussés... Pour le moment.."; }
    }

    // Dialog W3 L2 - 9
    public override string Dialog_W3_L2_4_2
    {
        // Urges reaching the village before the creatures return.
        get { return "Vite ! Courrons ! Il nous faut atteindre Grive avant qu'ils ne reviennent !"; }
    }

    // Cutscene 5
    public override string Cutscene_W3_L3_1
    {
        // Three lines of narration: the flight through the trees, the cries behind them, then
        // silence at a clearing.
        get { return "Enola et Johan courraient entre les arbres comme si leurs vies en dépendaient.\nLes cris aigus des Pyctes s'élevaient à nouveau derrière eux, et d'autres leurs répondaient, de part et d'autre. Sans s'arrêter, Johan dégageait la voie de son couteau, et entre les arbres, il croyait percevoir les ombres fuyantes de ces créatures des bois.\nMais soudain, les cris se turent, et le sentier déboucha sur une clairière, offrant un spectacle d'horreur aux jeunes runiers."; }
    }

    // Cutscene 6
    public override string Cutscene_W3_L3_2
    {
        // One line: the ruined village and its heap of bodies.
        get { return "Grive, ce qui restait de Grive, se découvrit à leurs yeux. Le village, autrefois prospère, n'était plus qu'amas de ruines et de bois brisés. Et là, parmi ces décombres encore fumants, des dizaines de corps, mutilés ou dévorés, s'entassaient en une grotesque pyramide."; }
    }

    // Dialog W3 L3 - 1
    public override string Dialog_W3_L3_1_1
    {
        // Arrival at the village, now in ruins.
        get { return "Nous y sommes ! Grive ! Mais... le village n'est plus que ruine..."; }
    }

    // Dialog W3 L3 - 2
    public override string Dialog_W3_L3_1_2
    {
        // Describes the stench and the half-eaten bodies.
        get { return "Quelle puanteur... regarde ici, ces corps... à moitié dévorés... C'est horrible... Ca a été un massacre."; }
    }

    // Dialog W3 L3 - 3
    public override string Dialog_W3_L3_1_3
    {
        // Two lines: the speaker wants to go back and warn the others.
        get { return "Qu'a-t-il bien pu se passer ? Qui a pu commetre pareil chose ? Par les Anciens Dieux.. Il nous faut rentrer au Nid pour prévenir les autres !\nNous devons nous préparer, quel que soit l'ennemi, il est terrifiant."; }
    }

    // Dialog W3 L3 - 4
    public override string Dialog_W3_L3_1_4
    {
        // Two lines: the hero insists on pressing on to the nearby village, since the new rules of
        // the Game change everything.
        get { return "Non, Enola. Nous sommes près de Flame, désormais. Nous devons découvrir ce qu'il se passe, et seuls eux peuvent le savoir.\nEt puis... le prix à payer pour une défaite est trop lourd. Nous ne sommes pas préparés à nous battre pour nos vies. Le changement des règles du Jeu change absolument tout."; }
    }

    // Dialog W3 L3 - 5
    public override string Dialog_W3_L3_1_5
    {
        // Senses a presence nearby.
        get { return "Johan... Je sens une présence, toute proche !"; }
    }

    // Dialog W3 L3 - 6
    public override string Dialog_W3_L3_1_6
    {
        // Spots a powerful demon, likely behind the massacre.
        get { return "Là ! Un démon ! Attention, il a l'air puissant ! Il doit être responsable du sort de Grive !"; }
    }

    // Dialog W3 L3 - 7
    public override string Dialog_W3_L3_1_7
    {
        // The demon's chant; Dialog_W3_L4_1_3 returns an identical literal.
        get { return "... IK IK IK IK IK IK IK ..."; }
    }

    // Dialog W3 L3 - 8
    public override string Dialog_W3_L3_2
    {
        // The demon seems to be growing, with a call to stay focused.
        get { return "Il semble grandir... Reste concentrée !"; }
    }

    // Dialog W3 L3 - 9
    public override string Dialog_W3_L3_3
    {
        // Encouragement that it can be beaten.
        get { return "Nous pouvons le vaincre ! Tiens bon !"; }
    }

    // Dialog W3 L3 - 10
    public override string Dialog_W3_L3_4_1
    {
        // The demon vanished, like the one at the Nest.
        get { return "Nous l'avons eu ! Il s'est volatilisé, comme le démon du Nid."; }
    }

    // Dialog W3 L3 - 11
    public override string Dialog_W3_L3_4_2
    {
        // Two lines: the forest seems to thank them, and the route east should reach the village
        // by nightfall.
        get { return "La forêt, elle semble souffler... ou bruisser... pour nous remercier.\nLa route de Flame devrait être vers l'est. Reposons nous un instant, et continuons.. Si nous nous hâtons, nous pourrions y être avant la nuit."; }
    }

    // Dialog W3 L4 - 1
    public override string Dialog_W3_L4_1_1
    {
        // They leave the forest, see a bridge and note the village is close.
        get { return "La route se termine... Nous sortons enfin de la forêt. Regarde, un pont ! D'après la carte, Flame n'est plus très loin."; }
    }

    // Dialog W3 L4 - 2
    public override string Dialog_W3_L4_1_2
    {
        // Urges haste, since the Solstice is near.
        get { return "Hâtons-nous ! Le Solstice approche, et sans l'Alpha, la saison de chasse sera pure perte."; }
    }

    // Dialog W3 L4 - 3
    public override string Dialog_W3_L4_1_3
    {
        // Same chant as Dialog_W3_L3_1_7, kept as its own literal.
        get { return "... IK IK IK IK IK IK IK ..."; }
    }

    // Dialog W3 L4 - 4
    public override string Dialog_W3_L4_1_4
    {
        // The demon is not dead but weakened.
        get { return "Le démon ! Il n'est pas mort ? Mais il semble affaibli... Finissons-en !"; }
    }

    // Dialog W3 L4 - 5
    public override string Dialog_W3_L4_2_1
    {
        // Confidence they will get it.
        get { return "On va l'avoir !"; }
    }

    // Dialog W3 L4 - 6
    public override string Dialog_W3_L4_2_2
    {
        // A shorter version of the chant; Dialog_W3_L4_5_2 returns the same literal.
        get { return "... IK IK IK ..."; }
    }

    // Dialog W3 L4 - 7
    public override string Dialog_W3_L4_3
    {
        // The demon gives no opening for a counter-attack.
        get { return "Il ne veut rien lâcher.. Il ne nous laisse pas contre-attaquer !"; }
    }

    // Dialog W3 L4 - 8
    public override string Dialog_W3_L4_4
    {
        // The speaker is exhausted.
        get { return "Il faut en finir, je suis épuisée !"; }
    }

    // Dialog W3 L4 - 9
    public override string Dialog_W3_L4_5_1
    {
        // Despair that the monster cannot be beaten.
        get { return "On ne va jamais y arriver, il est monstrueux !"; }
    }

    // Dialog W3 L4 - 10
    public override string Dialog_W3_L4_5_2
    {
        // Same short chant as Dialog_W3_L4_2_2.
        get { return "... IK IK IK ..."; }
    }

    // Dialog W3 L4 - 11
    public override string Dialog_W3_L4_6
    {
        // The speaker says she can go on no longer.
        get { return "J'en peux plus ..."; }
    }

    // Dialog W3 L4 - 12
    public override string Dialog_W3_L4_7_1
    {
        // She gives up and apologizes.
        get { return "Johan... J'abandonne. Je... Je suis désolée..."; }
    }

    // Dialog W3 L4 - 13
    public override string Dialog_W3_L4_7_2
    {
        // The hero's cry.
        get { return "Enola ! Non !"; }
    }

    // Dialog W3 L4 - 14
    public override string Dialog_W3_L4_7_3
    {
        // A newcomer joins the fight.
        get { return "Oui, tenez bon ! Je vais me battre à vos côtés !"; }
    }

    // Dialog W3 L4 - 15
    public override string Dialog_W3_L4_7_4
    {
        // The hero warns the newcomer to flee.
        get { return "Qui êtes-vous ? Fuyez, vous allez vous faire tuer !"; }
    }

    // Dialog W3 L4 - 16
    public override string Dialog_W3_L4_7_5
    {
        // The newcomer asks to use his power.
        get { return "Faites-moi confiance ! Laissez-moi utiliser mon pouvoir !"; }
    }

    // Dialog W3 L4 - 17
    public override string Dialog_W3_L4_8_1
    {
        // The newcomer explains the Mana Arrows cannot be stopped but can be used only once per
        // Game.
        get { return "Nous l'avons eu ! Les Flèches Mana sont imparables, mais je ne peux pas m'en servir deux fois dans un même Jeu. Il faut nous hâter maintenant !"; }
    }

    // Dialog W3 L4 - 18
    public override string Dialog_W3_L4_8_2
    {
        // Thanks, and questions about who he is and whether he comes from the village.
        get { return "Merci... mais qui êtes vous ? Vous venez de Flame ? Pouvez-vous nous y mener ? Nous venons dans l'urgence."; }
    }

    // Dialog W3 L4 - 19
    public override string Dialog_W3_L4_8_3
    {
        // He gives his name and says the village no longer exists.
        get { return "Alden... et oui, j'en viens. Mais, malheureusement, n'ayez pas trop d'espoirs : Flame n'est plus."; }
    }
    #endregion

    #region World4
    // Cutscene 1
    public override string Cutscene_W4_L1_1
    {
        // Two lines of narration: the story told in the village ruins, beginning with the Oracles'
        // signs.
        get { return "Assis au milieu des ruines fumantes de Flame, Johan et Enola écoutèrent l'histoire qu'Alden leur raconta.\nTout avait commencé dix nuits auparavant, par l'interprétation des Signes par les Oracles Aveugles de Flame. Des Signes de Sang, des Signes de Mort qui alarmèrent immédiatement les sages."; }
    }

    // Cutscene 2
    public override string Cutscene_W4_L1_2
    {
        // Two lines: the evil hidden in the Celestial Citadel and its plan to break the eight
        // Souls in a Red Moon ritual.
        get { return "Ils virent un mal grandissant, séculaire, qui s'était réfugié au cœur de Lamaat, la Citadelle Céleste qu'avait jadis bâtie l'Avatar pour veiller sur les êtres conscients.\nEt ils virent l'ambition de cet Ennemi, voler chacune des huit Ames des Anciens Dieux, les Pierres Sacrées, pour les briser et assimiler leur pouvoir, au cours d'un rituel impie, un rituel de Lune Rouge, qui devait s'achever au prochain Solstice."; }
    }

    // Cutscene 3
    public override string Cutscene_W4_L1_3
    {
        // Three lines: the village chief's messengers, the demon attack and the few survivors.
        get { return "Le Tribun de Flame, le Guide du village, décida aussitôt d'envoyer des missives pour alerter les tribus d'Estrana.\nLeurs porteurs partirent sur l'instant, mais par malheur, l'Ennemi avait ressenti le pouvoir des Oracles Aveugle. Et cette même nuit, les Démons s'abattirent sur Flame, dévastant la cité. Les messagers furent interceptés et les villageois qui tentèrent de fuir furent pour la plupart happés par la mort dans les forêts d'Eerghar.\nSeule une poignée de villageois, ceux qui avaient rejoint les montagnes, eurent la vie sauve."; }
    }

    // Cutscene 4
    public override string Cutscene_W4_L1_4
    {
        // One line on how critical things are, with no army coming.
        get { return "Johan et Enola comprirent combien la situation était critique. Sans même posséder ses pleins pouvoirs, l'Ennemi avait pu brouiller les règles du Jeu. Nul ne pouvait s'imaginer la puissance que lui offriraient les Ames. Et aucune armée n'allait venir, aucun Roi n'allait se lever, car le monde ignorait jusqu'à l'existence de cet Ennemi."; }
    }

    // Cutscene 5
    public override string Cutscene_W4_L1_5
    {
        // Three lines: the sealed fortress under the mountain and the hope that its Opal is active
        // again.
        get { return "Alors, Alden évoqua sa folle espérance : Dans les entrailles de la montagne, à deux jours de marche de Flame, dormait l'ancienne forteresse de Roc-Brume. Scellée depuis des siècles par le dernier de ses Rois, oubliée par le temps, la cité abandonnée gardait en son sein le seul espoir d'Altas : Une Opale.\nEn des temps mémoriaux, l'Avatar créa lui-même les Opales pour  voyager entre Lamaat et le monde des mortels. Au départ de l'Avatar, elles devinrent de simples pierres, et presque toutes furent détruites ou perdues. Mais si Lamaat était à nouveau occupée, pensait Alden, alors peut-être.. peut-être étaient-elles redevenues actives !\nUne folle espérance, mais la seule qu'ils leur restaient."; }
    }

    // Cutscene 6
    public override string Cutscene_W4_L1_6
    {
        // One line of narration that ends with \n, so the text finishes on an empty line.
        get { return "Le hasard avait conduit Johan et Enola à croiser Alden alors qu'il allait, seul, affronter les ruines de Roc-Brume à la recherche de l'artefact oublié. Mais c'est d'eux-même qu'ils décidèrent de l'accompagner dans cette quête insensée, le fol espoir d'atteindre Lamaat avant la fin du Rituel, pour mettre un terme aux agissements de l'Ennemi tant qu'ils le pouvaient encore.\n"; }
    }

    // Cutscene 7
    public override string Cutscene_W4_L1_7
    {
        // Two lines: the spoken key spell and the opening of the gates.
        get { return "Il leur fallut deux jours d'une marche rude pour atteindre les portes de la cité. Masquées par la montagne, elles se révélèrent quand Alden, traçant sur la pierre d'ancienne runes avec la dague de Johan, incanta d'une voix profonde un puissant Sort-Clef.\nLes lourds gonds s'ébranlèrent, et la montagne s'ébrécha. Les Portes de Roc-Brume s'ouvrirent pour la première fois depuis cent années."; }
    }

    // Dialog W4 L1 - 1
    public override string Dialog_W4_L1_1_1
    {
        // Wonder at the city under the mountain.
        get { return "Ainsi donc, voilà Roc-Brume. C'est inimaginable, une telle cité, si immense, sous la montagne ! Je n'ai jamais rien vu de tel."; }
    }

    // Dialog W4 L1 - 2
    public override string Dialog_W4_L1_1_2
    {
        // Two lines of rumors about why the city was sealed.
        get { return "Oui. Je pense que nous sommes au niveau des zones d'habitations.\nLa cité était riche. Certains disent qu'elle a été condamnée suite à une épidémie, d'autres évoquent un mal ancien qu'ils auraient éveillé à force de creuser. Et l'on aime raconter aux enfants l'histoire de Paul le Dément, Roi Maudit qui aurait enterré par pur plaisir son peuple sous la montagne."; }
    }

    // Dialog W4 L1 - 3
    public override string Dialog_W4_L1_1_3
    {
        // One line: the key spell passed down through the speaker's ancestors.
        get { return "J'ignore où est la vérité, mais au final, la cité fut scellée. Par chance, Flame était loyale au royaume de de Roc-Brume. Nous nous protégions mutuellement des menaces extérieures. Les tribuns d'alors - mes ancêtres - connaissaient eux-seuls le Sort-Clef pour ouvrir les portes de la cité. Et il a été transmis à travers les âges. Jusqu'à moi."; }
    }

    // Dialog W4 L1 - 4
    public override string Dialog_W4_L1_1_4
    {
        // Realizes he was heir to the village's leaders.
        get { return "Tu étais... tu es l'héritier des tribuns de Flame ? Tu étais destiné à diriger le village ! Je suis vraiment attristée pour toi.."; }
    }

    // Dialog W4 L1 - 5
    public override string Dialog_W4_L1_1_5
    {
        // His resolve to make the enemy pay.
        get { return "Tu comprends pourquoi je tiens d'autant plus à retrouver l'Ennemi, et à lui faire payer ses crimes !"; }
    }

    // Dialog W4 L1 - 6
    public override string Dialog_W4_L1_1_6
    {
        // Notices marked doors.
        get { return "Regardez les portes des maisons : Certaines sont marquées d'un signe, comme pour bien les identifier."; }
    }

    // Dialog W4 L1 - 7
    public override string Dialog_W4_L1_1_7
    {
        // Two lines: the marks point to plague, handled by isolating households.
        get { return "C'est bien une épidémie. Ce devait être la Peste. Si elle ne disparait pas d'elle-même, elle ne peut être guérie.\nLe seul moyen est d'isoler les foyers d'infection, d'isoler des familles. Certaines maladies ne peuvent être soulagées même par les plus puissants guérisseurs."; }
    }

    // Dialog W4 L1 - 8
    public override string Dialog_W4_L1_1_8
    {
        // A warning of danger ahead.
        get { return "Enola ! Johan ! Devant nous ! Attention !"; }
    }

    // Dialog W4 L1 - 9
    public override string Dialog_W4_L1_1_9
    {
        // The skeletons' broken speech, written with "- -kk" fragments; the later skeleton and
        // king lines use the same pattern.
        get { return "Vou- -kk .. Part- -kk.. Fuy- -kk. Mort..."; }
    }

    // Dialog W4 L1 - 10
    public override string Dialog_W4_L1_2
    {
        // The enemies change formation.
        get { return "Attention, ils changent de formation !"; }
    }

    // Dialog W4 L1 - 11
    public override string Dialog_W4_L1_3_1
    {
        // Their attacks cannot be predicted.
        get { return "Ils sont imprévisibles. Je n'arrive pas à anticiper leurs attaques !"; }
    }

    // Dialog W4 L1 - 12
    public override string Dialog_W4_L1_3_2
    {
        // More are coming.
        get { return "Il en vient d'autres !"; }
    }

    // Dialog W4 L1 - 13
    public override string Dialog_W4_L1_4_1
    {
        // They vanished like the earlier demons.
        get { return "Que.. Ils ont disparus ? Comme les démons que nous avons déjà vaincus! Bien joué les amis !"; }
    }

    // Dialog W4 L1 - 14
    public override string Dialog_W4_L1_4_2
    {
        // Wonders how evil got past gates that were sealed.
        get { return "Je ne comprends pas. Les portes étaient scellées, nous les avons ouvertes nous-même. Comment le Mal a-t-il pu pénétrer cette place forte ?"; }
    }

    // Dialog W4 L1 - 15
    public override string Dialog_W4_L1_4_3
    {
        // Two lines: the way down to the throne room, where the Opal should be.
        get { return "Je ne sais pas si je veux vraiment le savoir.\nDescendons ! Il nous faut atteindre les étages inférieurs pour accéder aux quartiers Royaux. L'Opale devrait être dans la Salle du Trône."; }
    }

    // Dialog W4 L2 - 1
    public override string Dialog_W4_L2_1_1
    {
        // Three lines on the temple quarter and the Opal as a relic.
        get { return "Nous arrivons au quartier des temples. Les habitants de Roc-Brume vénéraient les Anciens Dieux, et des quartiers entiers étaient dédiés au Culte de l'Avatar.\nPeut-être est-ce pour cela qu'ils ont acquis l'Opale, même si elle ne fonctionnait sans doute plus depuis le départ de l'Avatar.\nIls la voyaient probablement plus comme une relique de valeur."; }
    }

    // Dialog W4 L2 - 2
    public override string Dialog_W4_L2_1_2
    {
        // A doubt raised about the legends.
        get { return "Alden, tu parles comme si tu savais que toutes ces légendes sont réelles. N'as-tu jamais douté de ces Anciens Dieux, de cet Avatar ?"; }
    }

    // Dialog W4 L2 - 3
    public override string Dialog_W4_L2_1_3
    {
        // The answer: their magic rests on those truths.
        get { return "Comment le pourrais-je ? Tout notre savoir est basé sur ces vérités. Nos sorts ne sont rien d'autre que le lointain écho des pouvoirs infinis des Anciens Dieux. Et ce, sans même  parler du Jeu lui-même."; }
    }

    // Dialog W4 L2 - 4
    public override string Dialog_W4_L2_1_4
    {
        // The speaker begins to link the new rules and the demons.
        get { return "Tu as peut être raison.. Et les nouvelles règles, et ces démons.. Je commence à croire que tout ceci est lié..."; }
    }

    // Dialog W4 L2 - 5
    public override string Dialog_W4_L2_1_5
    {
        // The enemy must be perverting the Game from the Avatar's old stronghold.
        get { return "Si ce qu'ont vu les Oracles se confirme, que l'Opale est bien réactivée, et que Lamaat est à nouveau illuminée.. Alors, c'est que l'Ennemi y croit aussi, et qu'il a trouvé un moyen de pervertir le Jeu depuis l'ancien bastion de l'Avatar."; }
    }

    // Dialog W4 L2 - 6
    public override string Dialog_W4_L2_1_6
    {
        // New skeletons, probably mages.
        get { return "Attention ! A nouveau des squelettes ! Ils sont différents, sans doute des mages !"; }
    }

    // Dialog W4 L2 - 7
    public override string Dialog_W4_L2_1_7
    {
        // Broken skeleton speech in the same "- -kk" pattern.
        get { return "Pest- -kk.. Maaaléf- -kk.. Rodeu- -kk.."; }
    }

    // Dialog W4 L2 - 8
    public override string Dialog_W4_L2_2
    {
        // A call to stay focused.
        get { return "Restons concentrés ! Ils n'abandonnent pas !"; }
    }

    // Dialog W4 L2 - 9
    public override string Dialog_W4_L2_3
    {
        // A call to hold on.
        get { return "Tenez-bon !"; }
    }

    // Dialog W4 L2 - 10
    public override string Dialog_W4_L2_4_1
    {
        // They have driven them off.
        get { return "Nous les avons mis en échec ! Avançons !"; }
    }

    // Dialog W4 L2 - 11
    public override string Dialog_W4_L2_4_2
    {
        // A plan to stop at the royal archives.
        get { return "Nous nous arrêterons aux archives royales. Nous y trouverons probablement l'explication de ce qui a saccagé Roc-Brume. Allons-y !"; }
    }

    // Cutscene 9
    public override string Cutscene_W4_L3_1
    {
        // Archive entries share their first line, a \n, then a dated heading line; this one has
        // three lines about new mine galleries.
        get { return "Archives Royale de Roc-Brume,\nMémoires du 1er de Frimaire, 784, par le Scribe Antoine, sur ordre du Roi Paul.\nL'excavation de nouvelles galeries, étendant vers le sud-est les mines du niveau Six, a démarré.Nos ingénieurs ont bon espoir d'y trouver de nouvelles veines d'argent. Selon eux, le minerais devrait s'y faire plus abondant au fur et à mesure de la progression vers les profondeurs."; }
    }

    // Cutscene 10
    public override string Cutscene_W4_L3_2
    {
        // Three lines: a fire in the new gallery.
        get { return "Archives Royale de Roc-Brume,\nMémoires du 16eme de Frimaire, 784, par le Scribe Antoine, sur ordre du Roi Paul.\nUn incident nous a amené à stopper temporairement l'aménagement de la galerie Sud-est. Un incendie s'y est déclaré, et s'est propagé le long des boyaux. Le feu a pu être maitrisé, mais nous avons perdu six ouvriers."; }
    }

    // Cutscene 11
    public override string Cutscene_W4_L3_3
    {
        // Four lines: work resumes and sick workers are quarantined.
        get { return "Archives Royale de Roc-Brume,\nMémoires du 20eme de Frimaire, 784, par le Scribe Antoine, sur ordre du Roi Paul.\nLes travaux ont repris dans les dans les nouvelles galeries. Ils progressent désormais à un rythme soutenu.\nCertains de nos hommes travaillant sur le chantier ont contracté une forme de maladie. Ils ont été mis en quarantaine sur ordre du Roi. Nous espérons pouvoir éviter la contagion."; }
    }

    // Cutscene 12
    public override string Cutscene_W4_L3_4
    {
        // Three lines: the plague spreads and a shadow is sighted.
        get { return "Archives Royale de Roc-Brume,\nMémoires du 26eme de Frimaire, 784, par le Scribe Antoine, sur ordre du Roi Paul.\nLa peste s'étend. Les quartiers d'habitation sont touchés. Le Roi Paul a pris des mesures d'isolement des foyers de contagion. Jusqu'à présent, nos guérisseurs n'ont pas trouvé de remède à la maladie.Certains prétendent que nous avons éveillé un Mal dans les mines. D'autres affirment avoir vue une ombre, un fantôme, remonter le long des galeries, ou errer dans les ruelles des niveaux supérieurs. La Garde y a été renforcée."; }
    }

    // Cutscene 13
    public override string Cutscene_W4_L3_5
    {
        // Six lines; unlike the earlier entries, the heading names the king as writer, and the
        // text records the sealing of the gates and the breaking of the Opal.
        get { return "Archives Royale de Roc-Brume,\nMémoires du 6eme de Nivrose, 784, par le Roi Paul.\nJ'écrirai en personne les dernières archives de la cité. Le Scribe Antoine est mort, terrassé, comme tant d'autres, par une peste foudroyante. Nous avons creusé trop profond, et éveillé un mal ancien.\nLa cité est maudite. Nul ne semble épargné par la maladie. Et la créature n'hésite plus à se montrer, à attaquer et à tuer des gardes. Le Jeu semble glisser sur elle.\nJe ne peux prendre le risque de voir ce mal sortir de ces lieux. J'ai fait sceller les portes, et, par sécurité, nous avons brisé l'Opale.\nPuissent les Anciens Dieux et l'Avatar prendre pitié de nous."; }
    }

    // Dialog W4 L3 - 1
    public override string Dialog_W4_L3_1_1
    {
        // The throne room is behind this door.
        get { return "Derrière cette porte devrait se trouver la Salle du Trône. C'est ici que Paul le Dément.. Enfin Paul le Juste, a dû rédiger ses dernières mémoires."; }
    }

    // Dialog W4 L3 - 2
    public override string Dialog_W4_L3_1_2
    {
        // Awe at the king's sacrifice, and a question about how the enemy escaped.
        get { return "Je n'arrive pas y croire... Ce Roi a sacrifié les siens pour protéger Estrana, et tout Atlas. Il a fait de sa ville un tombeau pour y sceller l'Ennemi... Mais comment celui-ci s'est-il enfui, si l'Opale a vraiment été brisée ?"; }
    }

    // Dialog W4 L3 - 3
    public override string Dialog_W4_L3_1_3
    {
        // Two lines: the Opal was only damaged, and the enemy repaired it over a century.
        get { return "Je ne pense pas que la main d'un homme, fusse-t-il un Roi, ait réellement pu briser l'Opale. Elle est née du pouvoir des Anciens Dieux et de l'Avatar. Paul l'a sans doute cru, mais il n'a du faire que l'endommager. Ses mémoires datent d'il y a un siècle, et c'est probablement le temps qu'il aura fallu à l'Ennemi pour la réactiver.\nNotre adversaire est très puissant !"; }
    }

    // Dialog W4 L3 - 4
    public override string Dialog_W4_L3_1_4
    {
        // Only two nights remain before the Solstice.
        get { return "Et seuls nous pouvons désormais l'arrêter. Il ne nous reste qu'une paire de nuits avant le Solstice. Si ce que tu dis est vrai, qu'il recouvrira alors ses pleins pouvoirs, nous devons l'en empêcher."; }
    }

    // Dialog W4 L3 - 5
    public override string Dialog_W4_L3_1_5
    {
        // A call to open the throne room doors.
        get { return "Ouvrons les portes de la Salle du Trône !"; }
    }

    // Dialog W4 L3 - 6
    public override string Dialog_W4_L3_1_6
    {
        // Broken speech in the "- -kk" pattern.
        get { return "Mo- -kk.. Royau- -kk.. Mor- -kk.. Parto- -kk.."; }
    }

    // Dialog W4 L3 - 7
    public override string Dialog_W4_L3_1_7
    {
        // The king's shadow attacks.
        get { return "L'Ombre du Roi ! L'Ombre du Roi est là ! Attention, il attaque !"; }
    }

    // Dialog W4 L3 - 8
    public override string Dialog_W4_L3_1_8
    {
        // Capitalized broken speech demanding they leave his kingdom.
        get { return "QUIT- -kk.. QUIT- -kk.. MON ROYAU- -kk.."; }
    }

    // Dialog W4 L3 - 9
    public override string Dialog_W4_L3_2
    {
        // Wonders if the Opal made him stronger.
        get { return "Quelle force ! Est-ce la proximité de l'Opale qui l'a rendu si puissant ?"; }
    }

    // Dialog W4 L3 - 10
    public override string Dialog_W4_L3_3
    {
        // A call to defeat him.
        get { return "Nous devons le vaincre ! Nous le pouvons !"; }
    }

    // Dialog W4 L3 - 11
    public override string Dialog_W4_L3_4_1
    {
        // Victory, and he has vanished.
        get { return "Enfin ! Nous avons gagné ! Il a disparu !"; }
    }

    // Dialog W4 L3 - 12
    public override string Dialog_W4_L3_4_2
    {
        // The Opal is across the hall.
        get { return "Regardez mes amis : L'Opale est de l'autre coté du hall."; }
    }

    // Dialog W4 L4 - 1
    public override string Dialog_W4_L4_1_1
    {
        // Wonder mixed with unease before the Opal.
        get { return "Qu'elle est belle... Et ses couleurs sont surréalistes. Je n'ai jamais rien vu de tel. Mais... à la fois, elle me met mal à l'aise... Je ne saurais l'expliquer, mais elle semble absorber une partie de mon être."; }
    }

    // Dialog W4 L4 - 2
    public override string Dialog_W4_L4_1_2
    {
        // The Opal was shaped by the Avatar and drains their Mana.
        get { return "Elle a été façonnée par l'Avatar lui-même. Nous avons de la chance, peu d'hommes ont vu ce que nous voyons en cet instant. Et je ressens comme toi. Son pouvoir est étouffant. Il nous affaiblit, il dévore notre Mana."; }
    }

    // Dialog W4 L4 - 3
    public override string Dialog_W4_L4_1_3
    {
        // Asks whether they must step into it.
        get { return "Comment allons-nous la franchir ? Il faut... *Rentrer* dedans ?"; }
    }

    // Dialog W4 L4 - 4
    public override string Dialog_W4_L4_1_4
    {
        // The speaker is cut off mid-word, with ".." at the end.
        get { return "Je pense, oui. Elle semble solide, mais ce n'est qu'un jeu d'esprit. Elle est ici et ailleurs, en deux endroits à la fo.."; }
    }

    // Dialog W4 L4 - 5
    public override string Dialog_W4_L4_1_5
    {
        // A warning that a demon is coming out.
        get { return "RECULE ! RECULE ! Un démon en sort !"; }
    }

    // Dialog W4 L4 - 6
    public override string Dialog_W4_L4_1_6
    {
        // A call for caution under the Opal's influence.
        get { return "Allons-y ! Mais restez prudents, je sens que l'influence de l'Opale va rendre les choses compliquées."; }
    }

    // Dialog W4 L4 - 7
    public override string Dialog_W4_L4_1_7
    {
        // A hiss.
        get { return "Shhhhhhaaaaaa..."; }
    }

    // Dialog W4 L4 - 8
    public override string Dialog_W4_L4_2
    {
        // The speaker cannot use their powers.
        get { return "Maudit portail, je n'arrive pas à utiliser mes pouvoirs..."; }
    }

    // Dialog W4 L4 - 9
    public override string Dialog_W4_L4_3
    {
        // Growing despair without powers.
        get { return "C'est de plus en plus difficile... Mes pouvoirs... Sans eux, je ne suis rien !"; }
    }

    // Dialog W4 L4 - 10
    public override string Dialog_W4_L4_4_1
    {
        // Disbelieving victory.
        get { return "Nous l'avons eu ! Nous avons réussi ! Je n'y croyais plus.."; }
    }

    // Dialog W4 L4 - 11
    public override string Dialog_W4_L4_4_2
    {
        // One more attack would have ended them.
        get { return "Une attaque de plus et j'abandonnais.. quel combat !"; }
    }

    // Dialog W4 L4 - 12
    public override string Dialog_W4_L4_4_3
    {
        // They must pass through the Opal.
        get { return "Nous devons continuer, et passer l'Opale. Lamaat nous attend de l'autre côté. Lamaat, et l'Ennemi."; }
    }

    // Dialog W4 L4 - 13
    public override string Dialog_W4_L4_4_4
    {
        // Doubts they stand any chance.
        get { return "Vous pensez vraiment ? Vous pensez vraiment que nous avons la moindre chance face à lui ?"; }
    }

    // Dialog W4 L4 - 14
    public override string Dialog_W4_L4_4_5
    {
        // Two lines: no other choice while the ritual is unfinished.
        get { return "Je n'en sais rien, Enola. Je n'en suis pas sûr. Mais quel autre choix avons-nous ?\nDes démons viendront, et viendront encore, jusqu'à ce que nul être humain, nul être conscient ne respire encore. Nos chances sont infimes, mais elles sont là, bien réelles, tant que l'Ennemi n'aura pas terminé son Rituel des Ames."; }
    }

    // Dialog W4 L4 - 15
    public override string Dialog_W4_L4_4_6
    {
        // Two lines accepting a likely death.
        get { return "Je suis d'accord, Johan.\nC'est cruel, nous allons à une mort probable, et, si nous échouons, personne ne saura notre sacrifice. Mais, aussi fou que cela puisse paraitre, nous tenons entre nos mains le destin de tout Atlas."; }
    }

    // Dialog W4 L4 - 16
    public override string Dialog_W4_L4_4_7
    {
        // Two lines urging them to touch the Opal now.
        get { return "J'ai bien peur que vous ayez raison...\nIl faut y aller, avant qu'un autre démon ne franchisse ce seuil ! Touchez l'Opale ! Maintenant !"; }
    }
    #endregion

    #region World5
    // Cutscene 1
    public override string Cutscene_W5_L1_1
    {
        // One line: the three touch the Opal and are swallowed by light.
        get { return "D'un même geste, les trois compagnons touchèrent l'Opale. Le temps se tordit, l'espace se courba, et des serpents de lumière et de ténèbre virevoltèrent un instant autour d'eux avant de les engloutir d'une lumière fulgurante."; }
    }

    // Cutscene 2
    public override string Cutscene_W5_L1_2
    {
        // Three lines describing the Celestial Citadel and the Red Moon.
        get { return "Le contraste entre les ténèbres de Roc-Brume et la lumière des astres irradiants Lamaat était tel que les yeux des trois Runiers mirent quelques instants à s'habituer.\nTout autour d'eux n'était qu'éclat : Les étoiles irradiaient des couleurs vives et changeantes. Quant à Lamaat... ses bâtiments étaient or et diamant, marbre et pierres fines. Et les murs resplendissaient de feux dansants dont la clarté dessinait d'incroyables ornements.\nMais dans le ciel, au milieu de cette farandole d'étoiles, trônait, immense, une sanglante Lune Rouge."; }
    }

    // Dialog W5 L1 - 1
    public override string Dialog_W5_L1_1_1
    {
        // Wonder at the city among the stars.
        get { return "Alors, voici Lamaat. C'est incroyable, la cité semble perchée dans les étoiles !"; }
    }

    // Dialog W5 L1 - 2
    public override string Dialog_W5_L1_1_2
    {
        // The lights recall legendary splendor.
        get { return "Regardez ces lumières ! La ville semble avoir retrouvé la splendeur des temps légendaires de l'Avatar."; }
    }

    // Dialog W5 L1 - 3
    public override string Dialog_W5_L1_1_3
    {
        // Two lines: the moon is already red.
        get { return "LA LUNE ! La LUNE est ROUGE ! Ce n'est pas possible ! Le rituel ne peut pas avoir déjà commencé !\nNous avions deux jours d'avance. A moins que... non..."; }
    }

    // Dialog W5 L1 - 4
    public override string Dialog_W5_L1_1_4
    {
        // Realizes the crossing was not instant.
        get { return "A moins que le passage par l'Opale... n'ait pas été instantané. J'aurais dû y penser, il nous a fait perdre du temps... Nous sommes perdus !"; }
    }

    // Dialog W5 L1 - 5
    public override string Dialog_W5_L1_1_5
    {
        // Two lines: refusal to give up and a push toward the pyramid.
        get { return "Non ! Je refuse de baisser les bras ! Nous ne sommes pas arrivés si loin pour abandonner maintenant.\nRegardez ce rayon, qui converge vers la pyramide, devant nous ! Si le rituel n'est pas fini, nous pouvons encore l'interrompre ! Hâtons-nous !"; }
    }

    // Dialog W5 L1 - 6
    public override string Dialog_W5_L1_1_6
    {
        // A demon appears.
        get { return "Prenez garde ! Un démon !"; }
    }

    // Dialog W5 L1 - 7
    public override string Dialog_W5_L1_1_7
    {
        // A hiss.
        get { return "Shaaaaaaaaaaaa...."; }
    }

    // Dialog W5 L1 - 8
    public override string Dialog_W5_L1_2
    {
        // Urges them to keep going.
        get { return "Continuez ! Continuez !"; }
    }

    // Dialog W5 L1 - 9
    public override string Dialog_W5_L1_3
    {
        // A reminder to use their powers.
        get { return "On peut l'abattre ! Utilisez bien vos pouvoirs !"; }
    }

    // Dialog W5 L1 - 10
    public override string Dialog_W5_L1_4_1
    {
        // It was strong, and things keep getting worse.
        get { return "Il était puissant.. C'est de pire en pire."; }
    }

    // Dialog W5 L1 - 11
    public override string Dialog_W5_L1_4_2
    {
        // Urges running to the pyramid.
        get { return "Courrez ! Courrez ! Vers la pyramide !"; }
    }

    // Dialog W5 L2 - 1
    public override string Dialog_W5_L2_1_1
    {
        // They reach the pyramid entrance.
        get { return "Nous arrivons à l'entrée de la Pyramide !"; }
    }

    // Dialog W5 L2 - 2
    public override string Dialog_W5_L2_1_2
    {
        // A guardian's shouted warning, written entirely in capitals.
        get { return "HALTE MORTELS ! L'ENTREE VOUS EST INTERDITE !"; }
    }

    // Dialog W5 L2 - 3
    public override string Dialog_W5_L2_1_3
    {
        // Surprise that this demon speaks.
        get { return "Tiens, celui-ci parle ? Il est immense !"; }
    }

    // Dialog W5 L2 - 4
    public override string Dialog_W5_L2_1_4
    {
        // Two lines demanding entry.
        get { return "Laissez-nous entrer, Démon !\nLaissez-nous entrer, ou nous vous renverrons dans les limbes !"; }
    }

    // Dialog W5 L2 - 5
    public override string Dialog_W5_L2_1_5
    {
        // A capitalized threat.
        get { return "ALORS TREPASSEZ !"; }
    }

    // Dialog W5 L2 - 6
    public override string Dialog_W5_L2_2
    {
        // Urges defending and attacking.
        get { return "Continuez ! Defendez, et attaquez !"; }
    }

    // Dialog W5 L2 - 7
    public override string Dialog_W5_L2_3
    {
        // Urges not giving up.
        get { return "N'abandonnez pas !!"; }
    }

    // Dialog W5 L2 - 8
    public override string Dialog_W5_L2_4_1
    {
        // The guardian falls and vanishes.
        get { return "Il est à terre ! Il disparait !"; }
    }

    // Dialog W5 L2 - 9
    public override string Dialog_W5_L2_4_2
    {
        // Two lines calling for a final effort.
        get { return "Finalement ! Nous y sommes presque.. Tenez-vous prêts. Nous ne connaissons rien de notre Ennemi, mais ce sera de loin notre combat le plus difficile.\nPour les Dieux Anciens, pour l'Avatar, pour Estrana, nous devons le faire !"; }
    }

    // Dialog W5 L2 - 10
    public override string Dialog_W5_L2_4_3
    {
        // A short rallying cry.
        get { return "Pour Estrana !"; }
    }

    // Cutscene 2
    public override string Cutscene_W5_L3_1
    {
        // Two lines: the hall with the eight Souls around a red-lit being.
        get { return "La porte de la pyramide s'ouvrit d'elle meme.\nLa Salle était immense, bien plus grande que ne le laissait supposer l'extérieur du bâtiment. Mais là, en son centre, un cercle parfait de huit hautes pierres dressées, les Ames, entourait un être unique, sans visage, terrifiant, irradié d'une insupportable lumière rouge."; }
    }

    // Cutscene 3
    public override string Cutscene_W5_L3_2
    {
        // One line: the Enemy is revealed.
        get { return "L'Ennemi se révélait enfin."; }
    }

    // Dialog W5 L3 - 1
    public override string Dialog_W5_L3_1_1
    {
        // Demands the ritual stop.
        get { return "Arrêtez ! Cessez le Rituel immédiatement... ou vous le paierez du prix de votre vie !"; }
    }

    // Dialog W5 L3 - 2
    public override string Dialog_W5_L3_1_2
    {
        // Two lines: the Enemy is amused by mortals.
        get { return "... Mais... qu'avons-nous là ? Des Mortels ? Ici, à Lamaat ? Cela fait bien longtemps que l'on n'avait pas vu cela.\nCela m'amuse. Beaucoup."; }
    }

    // Dialog W5 L3 - 3
    public override string Dialog_W5_L3_1_3
    {
        // Calls the Enemy a corrupting presence.
        get { return "Cessez de parler, Ennemi ! Vous pervertissez ces lieux par votre seule présence !"; }
    }

    // Dialog W5 L3 - 4
    public override string Dialog_W5_L3_1_4
    {
        // Two lines mocking their pride.
        get { return "Et bien, vous êtes  bien orgueilleux. Mais comprenez-vous au moins de quoi vous parlez ?\nJ'en doute fortement."; }
    }

    // Dialog W5 L3 - 5
    public override string Dialog_W5_L3_1_5
    {
        // Two lines of defiance.
        get { return "Taisez-vous ! J'ignore comment vous avez altéré le Jeu, ou invoqué ces Démons, mais vous allez le regretter !\nPour les Dieux Anciens ! Pour l'Avatar !"; }
    }

    // Dialog W5 L3 - 6
    public override string Dialog_W5_L3_1_6
    {
        // A line holding only an ellipsis, like Dialog_W2_L3_1_3.
        get { return "..."; }
    }

    // Dialog W5 L3 - 7
    public override string Dialog_W5_L3_1_7
    {
        // A brief laugh.
        get { return "... Hé hé ..."; }
    }

    // Dialog W5 L3 - 8
    public override string Dialog_W5_L3_1_8
    {
        // Says they have understood nothing.
        get { return "Cela m'amuse. Encore plus. Vous n'avez vraiment rien compris..."; }
    }

    // Dialog W5 L3 - 9
    public override string Dialog_W5_L3_1_9
    {
        // One-sentence reveal of who the Enemy is.
        get { return "Je suis l'Avatar."; }
    }

    // Dialog W5 L3 - 10
    public override string Dialog_W5_L3_1_10
    {
        // Disbelief.
        get { return "Que .. ?! Non .. C'est.. impossible.."; }
    }

    // Dialog W5 L3 - 11
    public override string Dialog_W5_L3_1_11
    {
        // Accuses him of lying, with the second phrase in capitals.
        get { return "Vous mentez.. VOUS MENTEZ !"; }
    }

    // Dialog W5 L3 - 12
    public override string Dialog_W5_L3_1_12
    {
        // Two lines: why the gods created him.
        get { return "Les Dieux étaient dépassés par leurs créations. Ils n'arrivaient pas à faire cesser les guerres stupides que vous vous livriez, vous, les hommes, et les autres races conscientes. Au lieu d'apaiser  la situation, les Dieux prenaient partis pour les races qu'ils protégeaient, et le conflit s'envenima encore davantage.\nAlors, ils me créèrent. Et me confièrent une partie de leurs pouvoirs unis."; }
    }

    // Dialog W5 L3 - 13
    public override string Dialog_W5_L3_1_13
    {
        // Two lines: the Game, then his imprisonment.
        get { return "J'inventai le Jeu, et j'éradiquai la guerre. J'avais sauvé des millions d'êtres conscients, et avais instauré nouvelle ère de Prospérité.\nEt à quoi eu-je droit en retour ? Le mépris de mes pères ! Ils prirent peur de mon influence. Ils me retirèrent une partie de mes dons, et me firent prisonnier d'un écrin de pierre, sous la montagne."; }
    }

    // Dialog W5 L3 - 14
    public override string Dialog_W5_L3_1_14
    {
        // Two lines: his release and his plan for revenge.
        get { return "Mais les hommes du petit Roi m'ont libéré. J'ai pu regagner des forces, m'emparer de leur Cité, et finalement m'en échapper par l'Opale. Et maintenant, grâce aux Ames des Dieux, je vais retrouver tous mes pouvoirs... Je tiens ma vengeance !\nDans quelques minutes, je serai à nouveau moi-même ! Et je détruirai l'œuvre  de ces Dieux, pour reconstruire un nouvel Atlas ! Mon nouvel Atlas !"; }
    }

    // Dialog W5 L3 - 15
    public override string Dialog_W5_L3_1_15
    {
        // A refusal to let it happen.
        get { return "Nous ne vous laisserons pas faire !"; }
    }

    // Dialog W5 L3 - 16
    public override string Dialog_W5_L3_1_16
    {
        // A short threat.
        get { return "Alors périssez !"; }
    }

    // Dialog W5 L3 - 17
    public override string Dialog_W5_L3_2_1
    {
        // Mocking laughter.
        get { return "Ah ah ah ! Merci de me divertir ainsi, mortels !"; }
    }

    // Dialog W5 L3 - 18
    public override string Dialog_W5_L3_2_2
    {
        // Urges attacking.
        get { return "Attaquez ! Attaquez !"; }
    }

    // Dialog W5 L3 - 19
    public override string Dialog_W5_L3_3_1
    {
        // Says it is his Game.
        get { return "Vous êtes de bons Runiers ! Dignes de m'affronter... Mais cela est vain, mortels. C'est MON Jeu."; }
    }

    // Dialog W5 L3 - 20
    public override string Dialog_W5_L3_3_2
    {
        // Urges not letting go.
        get { return "Continuez ! Ne le lâchez pas !"; }
    }

    // Dialog W5 L3 - 21
    public override string Dialog_W5_L3_4_1
    {
        // The ritual is ending.
        get { return "Bien. Le Rituel se termine. Dans quelques instants, vous ne serez plus que cendres."; }
    }

    // Dialog W5 L3 - 22
    public override string Dialog_W5_L3_4_2
    {
        // Urges finishing now.
        get { return "Vite ! Vite ! Il faut en finir maintenant !"; }
    }

    // Dialog W5 L3 - 23
    public override string Dialog_W5_L3_5
    {
        // The ritual is over.
        get { return "Il est trop tard. Le Rituel est fini. Adieux, mortels."; }
    }

    // Cutscene 4
    public override string Cutscene_W5_L4_1
    {
        // Four lines: the Souls shatter and two companions fall.
        get { return "Dans un vacarme terrible, les Huit Ames éclatèrent. Tout s'arrêta.\nL'Ennemi avait gagné. L'Avatar était de nouveau l'Avatar.\nEnola vacilla la première, comme foudroyée au cœur par un éclair invisible.\nAbasourdis, Johan et Alden restèrent interdits. L'Ennemi, devant eux, n'eut pas même à bouger qu'Alden s'écroulait à son tour, sans un bruit, sans un geste."; }
    }

    // Cutscene 5
    public override string Cutscene_W5_L4_2
    {
        // One line: the moon swells and the stars change.
        get { return "Haut dans le ciel de Lamaat, la Lune commençait à enfler, et les étoiles connues s'éteignaient, et de nouveaux astres s'illuminaient d'un éclat dément."; }
    }

    // Cutscene 6
    public override string Cutscene_W5_L4_3
    {
        // Seven lines, each split by \n, ending on the final strike.
        get { return "Le Jeu n'était plus. Le Monde n'était plus. Toute chose n'était plus, ou était à nouveau.\nJohan n'eut qu'un instant pour y songer.\nPuisqu'il fallait disparaitre, autant choisir sa fin. Si le Jeu était terminé, ses règles n'avaient plus de sens.\nNi ses règles, ni son code.\nJohan saisit son couteau, et s'élança. Pensant à Brann, pensant à Enola, à Alden.\nPensant aux siens.\nIl abattit sa lame filante alors qu'un feu glacial le traversait de part en part."; }
    }

    // Cutscene 7
    public override string Cutscene_W5_L4_4
    {
        // "End of Chapter 1", the last caption in the class.
        get { return "Fin du Chapitre 1"; }
    }

    #endregion
    #endregion
}
