/*
 * Turns a scene name into objects built in code. Build chooses a builder by name and returns false
 * for unknown names or missing controller types, and LoadScene then keeps the old scene. Builders
 * create objects with Make and components with Add, which uses reflection to fill null public
 * asset fields with assets named after those fields, so GUI captions and sounds can be read by
 * name. Prefabs are built as ordinary objects, then taken out of the scene by Engine.MakePrefab,
 * so they get no Awake and no frames of their own. Level builds end with SetInspectorValues, which
 * sets the lives and powers for each stage.
 */
using System;
using System.Reflection;
using UnityEngine;

namespace Player
{
	/// <summary>
	/// Builds in code what each .unity scene would hold, from the game's own classes, with blank
	/// placeholder assets named after the fields they fill.
	/// </summary>
	public static class Scenes
	{
		/// <summary>
		/// Every clip the board's Animation holds; playing a name not in this list logs an error.
		/// </summary>
		private static readonly string[] s_arrBoardClips = { "Anim_Board_W3L2_1", "Anim_Board_W3L2_2", "Anim_Board_W3L3_1", "Anim_Board_W3L3_2", "Anim_Board_W3L3_3", "Anim_Board_W3L3_4", "Anim_Board_W3L3_5", "Anim_Board_W4L3_1", "Anim_Board_W4L3_2", "Anim_Board_W4L3_3", "Anim_Board_W5L2_1", "Anim_Board_W5L2_2", "Anim_Board_W5L3_1", "Anim_Board_W5L3_2", "Anim_Board_W5L3_3", "Anim_Board_W5L3_4", "Anim_Board_W5L3_5" };

		/// <summary>
		/// Stage codes in order. A code's index decides which powers SetInspectorValues enables,
		/// and a scene whose code is absent gets no bonus or power settings.
		/// </summary>
		private static readonly string[] s_arrStages = { "W1L1", "W1L2", "W1L3", "W2L1", "W2L2", "W2L3", "W2L4", "W2L5", "W3L1", "W3L2", "W3L3", "W3L4", "W4L1", "W4L2", "W4L3", "W4L4", "W5L1", "W5L2", "W5L3" };

		public static bool Build(string strScene)
		{
			if (strScene == "Splash")
				return BuildSplash();
			if (strScene == "MainMenu")
				return BuildMainMenu();
			if (strScene == "TrialOver")
			{
				// TrialOver needs only its GUI and the music.
				Add<TrialOverGUI>(new GameObject("TrialOverGUI"));
				AddMusic();
				return true;
			}
			// W0 and W1 are mapped by hand. Other names drop the nine-character "Cutscene_" prefix
			// and their underscores, so Cutscene_W2_L1 would look up W2L1CutsceneController.
			if (strScene == "Cutscene_W0")
				return BuildCutscene(typeof(W0L1CutsceneController));
			if (strScene == "Cutscene_W1")
				return BuildCutscene(typeof(W1L1CutsceneController));
			if (strScene.StartsWith("Cutscene_"))
				return BuildCutscene(GameType(strScene.Substring(9).Replace("_", "") + "CutsceneController"));
			if (strScene == "Tutorial")
				return BuildLevel(typeof(TutorialLevelController), strScene);
			if (strScene == "Sample")
				return BuildLevel(typeof(SampleLevelController), strScene);
			// World2_Stage3 becomes W2L3LevelController; when that type is missing, BuildLevel
			// returns false.
			if (strScene.StartsWith("World") && strScene.Contains("_Stage"))
				return BuildLevel(GameType(strScene.Replace("World", "W").Replace("_Stage", "L") + "LevelController"), strScene);
			return false;
		}

		private static Type GameType(string strName)
		{
			// The name is looked up as a full type name in the game's assembly, so only types
			// outside any namespace are found. Abstract types count as missing.
			Type type = typeof(LevelController).Assembly.GetType(strName);
			return type == null || type.IsAbstract ? null : type;
		}

		/// <summary>
		/// Adds a component and fills its empty inspector fields.
		/// </summary>
		private static T Add<T>(GameObject refObject) where T : Component
		{
			return (T)Add(refObject, typeof(T));
		}

		private static Component Add(GameObject refObject, Type type)
		{
			Component refComponent = refObject.AddComponent(type);
			// Only public instance fields are filled. Assets are set only while still null, so
			// field initializers are kept, but float fields ending in FontSize are always
			// overwritten: 30 for names starting with title, 16 for text, 18 for any other.
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				object refValue = field.GetValue(refComponent);
				if (field.FieldType == typeof(Texture) && refValue == null)
					field.SetValue(refComponent, new Texture(field.Name));
				else if (field.FieldType == typeof(Material) && refValue == null)
					field.SetValue(refComponent, new Material(field.Name) { mainTexture = new Texture(field.Name) });
				else if (field.FieldType == typeof(AudioClip) && refValue == null)
					field.SetValue(refComponent, new AudioClip(field.Name));
				else if (field.FieldType == typeof(GUIStyle) && refValue == null)
					field.SetValue(refComponent, new GUIStyle { name = field.Name });
				else if (field.FieldType == typeof(float) && field.Name.EndsWith("FontSize"))
					field.SetValue(refComponent, field.Name.StartsWith("title") ? 30f : field.Name.StartsWith("text") ? 16f : 18f);
			}
			return refComponent;
		}

		private static GameObject Make(string strName, GameObject refParent, Vector3 v3Position, string strTag = "Untagged")
		{
			GameObject refObject = new GameObject(strName);
			refObject.tag = strTag;
			if (refParent != null)
				refObject.transform.parent = refParent.transform;
			refObject.transform.position = v3Position;
			return refObject;
		}

		private static Camera MakeCamera(string strName, Vector3 v3Position)
		{
			// Only the camera named "Main Camera" gets the MainCamera tag, which Look searches
			// for.
			GameObject refObject = Make(strName, null, v3Position, strName == "Main Camera" ? "MainCamera" : "Untagged");
			// Turning 90 degrees about x points the camera's forward axis down at the board, which
			// lies in the y 0 plane.
			refObject.transform.rotation = Quaternion.Euler(90, 0, 0);
			return refObject.AddComponent<Camera>();
		}

		private static Animation AddClips(GameObject refObject, params string[] arrClips)
		{
			Animation refAnimation = refObject.AddComponent<Animation>();
			foreach (string strClip in arrClips)
			{
				// A clip written as Name:Event sends Event to the object when it ends, as in
				// "PushedAnimation:PushedAnimationOver". Every clip here lasts 0.3 seconds.
				string[] arrParts = strClip.Split(':');
				refAnimation.AddClip(arrParts[0], 0.3f, arrParts.Length > 1 ? arrParts[1] : null);
			}
			return refAnimation;
		}

		private static void AddLightAndMusic(Type lightScript)
		{
			GameObject refLight = new GameObject("Light");
			refLight.AddComponent<Light>();
			// lightScript must declare a public field lightVariation; it is set to 0.4 on the new
			// component.
			lightScript.GetField("lightVariation").SetValue(refLight.AddComponent(lightScript), 0.4f);
			AddMusic();
		}

		private static void AddMusic()
		{
			GameObject refMusic = new GameObject("Music");
			refMusic.AddComponent<AudioSource>();
			refMusic.AddComponent<MusicVolumeController>();
		}

		private static void AddTileChildren(GameObject refTile)
		{
			// Look reads these renderers for icons and runes; they start with no material.
			foreach (string strChild in new[] { "objBack", "objTimeHost", "objIcon", "objSymbol" })
				Make(strChild, refTile, refTile.transform.position).AddComponent<Renderer>();
		}

		private static bool BuildSplash()
		{
			GameObject refSplash = new GameObject("Splash");
			// The clip lasts 2.5 seconds, about 75 frames, and then sends GoToScene to the
			// object's components, with MainMenu as the target scene.
			refSplash.AddComponent<Animation>().AddClip("Splash", 2.5f, "GoToScene");
			refSplash.AddComponent<PlayAnimationScript>().animationName = "Splash";
			refSplash.AddComponent<GoToSceneScript>().sceneName = "MainMenu";
			return true;
		}

		private static bool BuildMainMenu()
		{
			Add<MainMenuGUI>(new GameObject("MainMenuGUI"));
			for (int x = 0; x < 5; x++)
			{
				for (int y = 0; y < 5; y++)
				{
					// The 5 by 5 grid is centred on the origin: x runs from -2 to 2, and row y 0
					// sits at z 2.
					GameObject refTile = Make("Tile", null, new Vector3(x - 2, 0, 2 - y));
					Add<MockTileBehavior>(refTile);
					AddTileChildren(refTile);
				}
			}
			GameObject refPad = Make("pad", null, new Vector3(0, 1, 0));
			refPad.AddComponent<InputManagerClient>();
			// One 6 by 6 collider covers the whole grid one unit above it, so touches land on the
			// pad and not on the tiles.
			refPad.AddComponent<Collider>().size = new Vector3(6, 0.1f, 6);
			CameraPadScript refPadScript = refPad.AddComponent<CameraPadScript>();
			refPadScript.distanceThreshold = 20;
			refPadScript.mainCamera = MakeCamera("Main Camera", new Vector3(0, 8, 0));
			// Every other public Camera field gets its own camera one unit off centre by name:
			// left or right anywhere in the name moves x, and a top or bottom prefix moves z, so a
			// field named topLeft would sit at (-1, 8, 1).
			foreach (FieldInfo field in typeof(CameraPadScript).GetFields())
			{
				if (field.FieldType != typeof(Camera) || field.Name == "mainCamera")
					continue;
				float fX = field.Name.ToLowerInvariant().Contains("left") ? -1 : field.Name.ToLowerInvariant().Contains("right") ? 1 : 0;
				float fZ = field.Name.StartsWith("top") ? 1 : field.Name.StartsWith("bottom") ? -1 : 0;
				field.SetValue(refPadScript, MakeCamera(field.Name, new Vector3(fX, 8, fZ)));
			}
			// Shares the main camera, which Touch uses to project targets onto the screen.
			new GameObject("InputManager").AddComponent<InputManager>().mainCamera = refPadScript.mainCamera;
			AddLightAndMusic(typeof(LightIntensityWithCheck));
			return true;
		}

		private static bool BuildCutscene(Type controllerType)
		{
			// A null type from GameType makes the build fail.
			if (controllerType == null)
				return false;
			GameObject refController = Make("CutsceneController", null, Vector3.zero, "CutsceneController");
			CutsceneController refCutsceneController = (CutsceneController)Add(refController, controllerType);
			Add<TextureConfiguration>(refController);
			refCutsceneController.cutsceneGUI = Add<CutsceneGUI>(new GameObject("CutsceneGUI"));
			AddLightAndMusic(typeof(LightIntensity));
			return true;
		}

		private static GameObject MakeEffectPrefab(string strName)
		{
			GameObject refEffect = new GameObject(strName);
			// A one-second clip with no end event, played by PlayAnimationScript.
			refEffect.AddComponent<Animation>().AddClip(strName, 1f);
			refEffect.AddComponent<PlayAnimationScript>().animationName = strName;
			return Engine.MakePrefab(refEffect);
		}

		private static bool BuildLevel(Type controllerType, string strScene)
		{
			if (controllerType == null)
				return false;
			GameObject refGameController = Make("GameController", null, Vector3.zero, "GameController");
			LevelController refController = (LevelController)Add(refGameController, controllerType);
			Add<TextureConfiguration>(refGameController);
			PrefabConfiguration refPrefabs = refGameController.AddComponent<PrefabConfiguration>();
			refController.prefabConfiguration = refPrefabs;

			// The bonus collider spans y 0.2 to 0.4 over its tile, and a tile's spans -0.1 to 0.1,
			// so a ray from above meets the bonus first.
			GameObject refBonus = new GameObject("Bonus");
			BonusBehavior refBonusBehavior = refBonus.AddComponent<BonusBehavior>();
			refBonusBehavior.tappedParticleModel = Engine.MakePrefab(new GameObject("bonusTappedParticle"));
			refBonus.AddComponent<InputManagerClient>();
			Collider refBonusCollider = refBonus.AddComponent<Collider>();
			refBonusCollider.center = new Vector3(0, 0.3f, 0);
			refBonusCollider.size = new Vector3(0.8f, 0.2f, 0.8f);
			// The tapped and timeout clips end by sending their messages to the bonus.
			AddClips(refBonus, "BonusAppearAnimation", "BonusTappedAnimation:OnAnimationTappedOver", "BonusTimeoutAnimation:OnAnimationTimeoutOver");
			Make("objIcon", refBonus, Vector3.zero).AddComponent<Renderer>();
			refPrefabs.bonusPrefab = Engine.MakePrefab(refBonus);
			GameObject refLostLife = new GameObject("lostLifeEffect");
			ShakeObjectBehavior refShake = refLostLife.AddComponent<ShakeObjectBehavior>();
			refShake.shakeRange = new Vector3(0.1f, 0, 0.1f);
			refShake.shakeTime = 0.5f;
			refPrefabs.lostLifeEffectPrefab = Engine.MakePrefab(refLostLife);
			refPrefabs.useLifeBonusPrefab = MakeEffectPrefab("useLifeBonus");
			refPrefabs.hurtEnnemyPrefab = MakeEffectPrefab("hurtEnnemy");
			refPrefabs.clearTilesPowerPrefab = MakeEffectPrefab("clearTilesPower");
			refPrefabs.healPowerPrefab = MakeEffectPrefab("healPower");
			refPrefabs.hurtEnnemyPowerPrefab = MakeEffectPrefab("hurtEnnemyPower");

			GameObject refGui = new GameObject("IngameGUI");
			// Sounds this AudioSource plays through PlayOneShot appear in Look's sound lines.
			refGui.AddComponent<AudioSource>();
			refGui.AddComponent<SoundVolumeController>();
			refController.ingameGUI = Add<IngameGUI>(refGui);

			// The level camera sits lower than the menu camera, at height 6.
			Camera refCamera = MakeCamera("Main Camera", new Vector3(0, 6, 0));
			refCamera.gameObject.AddComponent<CameraFovScript>();
			new GameObject("InputManager").AddComponent<InputManager>().mainCamera = refCamera;

			GameObject refBoardParent = new GameObject("BoardParent");
			refBoardParent.AddComponent<Animation>().AddClip("Anim_Board_W3L2_Parent", 1f);
			GameObject refBoard = Make("Board", refBoardParent, Vector3.zero, "LevelBoard");
			Animation refBoardAnimation = refBoard.AddComponent<Animation>();
			foreach (string strClip in s_arrBoardClips)
				refBoardAnimation.AddClip(strClip, 1f);
			// Only controllers that declare a public boardParent field are given the parent.
			FieldInfo refBoardParentField = controllerType.GetField("boardParent");
			if (refBoardParentField != null)
				refBoardParentField.SetValue(refController, refBoardParent);
			// All tiles share one hit-particle prefab.
			GameObject refHitParticle = Engine.MakePrefab(new GameObject("hitParticle"));
			for (int x = 0; x < 5; x++)
			{
				for (int y = 0; y < 5; y++)
				{
					// Tile x_y sits at column x, row y: 0_0 is at (-2, 0, 2) and 4_4 at (2, 0,
					// -2). With a width of 0.9, a 0.1 gap is left between tiles.
					GameObject refTile = Make("Tile " + x + "_" + y, refBoard, new Vector3(x - 2, 0, 2 - y), "Tile");
					TileBehavior refTileBehavior = Add<TileBehavior>(refTile);
					refTileBehavior.tileId = x + "_" + y;
					refTileBehavior.hitParticleModel = refHitParticle;
					refTile.AddComponent<InputManagerClient>();
					refTile.AddComponent<Collider>().size = new Vector3(0.9f, 0.2f, 0.9f);
					AddClips(refTile, "AppearAnimation", "PushedAnimation:PushedAnimationOver", "WrongTapAnimation", "TimeOutAnimation:TimeOutAnimationOver");
					AddTileChildren(refTile);
				}
			}
			AddLightAndMusic(typeof(LightIntensity));

			// Set after every object exists but before LoadScene runs the queued Awake calls, so
			// the controller sees these values when it wakes.
			SetInspectorValues(refController, strScene);
			return true;
		}

		/// <summary>
		/// The level controllers' inspector values, as the code and its texts imply them.
		/// </summary>
		private static void SetInspectorValues(LevelController refController, string strScene)
		{
			refController.playerMaxLifeCount = 3;
			string strStage = strScene.Replace("World", "W").Replace("_Stage", "L");
			int nStage = Array.IndexOf(s_arrStages, strStage);
			// Enemy life by stage: 6 for the listed stages, 7 for W5L1, 9 for W5L3 and 3 for all
			// others, including Tutorial and Sample.
			if (Array.IndexOf(new[] { "W3L1", "W3L3", "W4L1", "W4L2", "W4L3", "W4L4", "W5L2" }, strStage) >= 0)
				refController.ennemyMaxLife = 6;
			else if (strStage == "W5L1")
				refController.ennemyMaxLife = 7;
			else if (strStage == "W5L3")
				refController.ennemyMaxLife = 9;
			else
				refController.ennemyMaxLife = 3;
			// Tutorial and Sample are not in the stage list, so they stop here with no bonus
			// timing or powers.
			if (nStage < 0)
				return;
			refController.bonusSpawnTime = 15;
			refController.bonusLifeTime = 5;
			refController.isCleanTilesPowerEnabled = true;
			// W2L5 is index 7 and W4L1 index 12, so healing is enabled from W2L5 onward and
			// hurting the enemy from W4L1 onward.
			refController.isHealPowerEnabled = nStage >= Array.IndexOf(s_arrStages, "W2L5");
			refController.isHurtEnnemyPowerEnabled = nStage >= Array.IndexOf(s_arrStages, "W4L1");
		}
	}
}
