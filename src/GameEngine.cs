using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The start class on the scene object "GameEngine". Every member is static: the game's systems,
/// the main state machine and its states, the camera defaults and the shared flags. Awake sets up
/// the cameras and tables, Start creates the systems in dependency order and enters game_init, and
/// Update drives the main state machine and the per-frame systems.
/// </summary>
public class GameEngine : MonoBehaviour
{
	public const bool _DeveloperVersion = false;
	public const bool _TrailerDemo = false;

	public enum TERRAIN_TYPES
	{
		TERRAIN_RSTRAIGHT = 10000,
		TERRAIN_RSTRAIGHT_SMALL,
		TERRAIN_RSTRAIGHT_HIGH,
		TERRAIN_RSTRAIGHT_DOWN4,
		TERRAIN_RSTRAIGHT_UP4_LOW,
		TERRAIN_RSINGLE,
		TERRAIN_RBIG,
		TERRAIN_RBIG_MOUNTAINSIDE_NORTH,
		TERRAIN_RBIG_MOUNTAINSIDE_SOUTH,
		TERRAIN_RSMALL_MOUNTAINSIDE_NORTH,
		TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH,
		TERRAIN_RCORNER_HIGH,
		TERRAIN_RIN_WATER,
		TERRAIN_RLEFT4,
		TERRAIN_RLEFT6,
		TERRAIN_RLEFT_DOWN5,
		TERRAIN_RLEFT_UP5,
		TERRAIN_RUP,
		TERRAIN_RUP700,
		TERRAIN_RUPLEFT4,
		TERRAIN_RUPLEFT5_HIGH,
		TERRAIN_RSLIPPERY3_V2,
		TERRAIN_RUNTIL_TUNNEL_TOP,
		TERRAIN_HILL,
		TERRAIN_HILLBIGSIDE_1_SOUTH,
		TERRAIN_HALFWAY_NORTH,
		TERRAIN_CUBE_HILL,
		TERRAIN_CUBY_HILL,
		TERRAIN_SMALLMOUNTAIN,
		TERRAIN_MOUNTAIN5,
		TERRAIN_LEVELMOUNTAIN,
		TERRAIN_LEVELSMALL_GRASSHILL,
		TERRAIN_LOOP60LEFTP2,
		TERRAIN_LOOPLEFTBOTTOM,
		TERRAIN_LOOPRIGHTBOTTOM,
		TERRAIN_QUA_RAW_MIDDLE,
		TERRAIN_BUNGALOW_BOTTOM,
		TERRAIN_SMALL_HOUSE,
		TERRAIN_STRAIGHT_WALLRIDE
	}

	public enum BIO_TYPES
	{
		BIO_MACULA = 8000,
		BIO_WORM,
		BIO_CANCER,
		BIO_VIRUS,
		BIO_STUPEFI,
		BIO_PAROTI
	}

	public enum PLATFORM_TYPES
	{
		PLATFORM_REACH_MONSTER_CENTER = 9000
	}

	// The weather ids follow EnvironmentSystem's (rain is its 300); the two night ids are new and
	// fall back to sunny there.
	public enum WEATHER_TYPES
	{
		WEATHER_RAIN = 300,
		WEATHER_NIGHT_CLEAR = 500,
		WEATHER_NIGHT_RAIN = 600
	}

	// ==========================================================================
	// Depths of the level pieces

	public static float m_terrainPositionZ = 0.0f;
	public static float m_bioPositionZ = 0.0f;
	public static float m_rescuePositionZ = 0.0f;

	public static float[] m_sinTable;

	// ==========================================================================
	// Cameras

	public static Camera m_CameraMain;
	public static Camera m_CameraSecondary;

	// Low enough that row 0 of the grid sits just above the parts-list band along the bottom of the
	// screen (2.1 units of the 10 the design view shows), so grids up to 7 rows show whole.
	public static Vector3 m_defaultDesignCameraPosition = new Vector3(0.0f, 2.4f, -50.0f);
	public static Vector3 m_defaultSimulationCameraPosition = new Vector3(0.0f, 4.0f, -50.0f);
	// centred on the islands, which loadWorld spreads over x = -3 … 51
	public static Vector3 m_defaultCameraWorldViewPosition = new Vector3(24.0f, 30.0f, -50.0f);
	public static Vector3 m_defaultCameraWorldViewAngles = new Vector3(30.0f, 0.0f, 0.0f);
	public static float m_defaultCameraWorldViewSize = 20.0f;
	public static float m_zoomedCameraSize = 7.0f;
	public static Vector3 m_firstTouchCameraPosition;
	public static Vector3 m_defaultItemDisplayPosition = new Vector3(0.0f, 0.0f, -10.0f);
	public static Vector3 m_defaultItemDisplayOrientation = new Vector3(0.0f, 0.0f, 0.0f);
	public static float m_game_trailer_camera_zoom;
	public static Vector3 m_game_trailer_camera_velocity;

	public static GameObject m_cameraTrackingTarget;
	public static int m_cameraTrackingGridX;
	public static int m_cameraTrackingGridY;

	// ==========================================================================
	// Flags and settings

	public static bool m_bFixedUpdate = true;
	public static bool m_bGamePause = false;
	public static bool m_bAllowControllerTrigger = false;
	public static bool m_bAllowDesignPlaceNewObject = false;
	public static bool m_bAllowDesignRotateObject = false;
	public static bool m_bAudioEffect = true;
	// the run's camera follows the tracked part until the Track button turns it off
	public static bool m_bCameraTracking = true;
	public static bool m_bRadarTracking = true;
	public static bool m_bChestTracking = true;
	public static bool m_bControllerView = false;
	public static bool m_bSkipTutorial = false;
	public static bool m_bEmailSubscribed = false;
	public static bool m_bEmailFeedback = false;
	public static bool m_bFacebookFollow = false;
	public static bool m_bTwitterFollow = false;
	public static bool m_system_water_effect = true;
	public static bool m_system_shadow_effect = true;
	public static bool m_system_settingInitiatedWithDefaultPropagandaAndDate = false;
	public static int m_system_controller_guide_end_in_turns = 3;
	public static int m_system_screen_use_mode = SystemScreenUseMode.IPHONEX;
	public static int m_transition_waiting_timer;
	public static int m_transition_waiting_duration;
	public static int m_special_ads_timer;
	public static int m_special_ads_random_money;
	public static string m_debug_msg = "";

	// ==========================================================================
	// Systems

	public static LanguageSystem m_languageSystem;
	public static AudioSystem m_audioSystem;
	public static AudioMoneySystem m_audioMoneySystem;
	public static BGMSystem m_bgmSystem;
	public static MusicBGMSystem m_musicBGMSystem;
	public static WeatherBGMSystem m_weatherBGMSystem;
	public static MissionCompleteBGMSystem m_missionCompleteBGMSystem;
	public static EnvironmentSoundSystem m_environmentSoundSystem;
	public static ParticleEffectSystem m_particleSystem;
	public static ScreenShotRenderer m_screenshot_renderer;
	public static GIFRecorderSystem m_recorder;
	public static StoreIAP m_storeIAP;
	public static PreloadingProgressSystem m_preloadingProgressSystem;
	public static GameInitLanguageGUISystem m_gameInitLanguageGUISystem;
	public static StatusGUISystem m_statusGUISystem;
	public static SettingGUISystem m_settingGUISystem;
	public static MoneyGUISystem m_moneyGUISystem;
	public static ControllerSystem m_controllerSystem;
	public static ControllerGUISystem m_controllerGUISystem;
	public static EnvironmentSystem m_environmentSystem;
	public static DesignerSystem m_designerSystem;
	public static MenuGUISystem m_menuGUISystem;
	public static ItemSelectionSystem m_itemSelectionSystem;
	public static WorldLevelSystem m_worldLevelSystem;
	public static LevelSelectionGUISystem m_levelSelectionGUISystem;
	public static RewardSystem m_rewardSystem;
	public static PlayerSystem m_playerSystem;
	public static ShopSystem m_shopSystem;
	public static ShopGUISystem m_shopGUISystem;
	public static MachineShopSelectionSystem m_machineShopSystem;
	public static CustomCreationDesignedSelectionSystem m_customCreationSystem;
	public static ChestLuckyDrawSystem m_chestLuckyDrawSystem;
	public static ChestLuckyDrawGUISystem m_chestLuckyDrawGUISystem;
	public static ChestRadarSystem m_chestRadarSystem;
	public static MapEditorSystem m_mapEditorSystem;
	public static TutorialSystem m_tutorialSystem;
	public static NarratorSystem m_narratorSystem;
	public static DemoSystem m_demoSystem;
	public static SavingReminderSystem m_savingReminderSystem;
	public static UnlockItemRewardSystem m_unlockItemRewardSystem;
	public static MissionCompleteGUISystem m_missionCompleteGUISystem;
	public static MissionInstructionGUISystem m_missionInstructionGUISystem;
	public static PromptQuitGUISystem m_promptQuitGUISystem;
	public static RadarSystem m_radarSystem;
	public static CountDownSimulationSystem m_countdownSimulationSystem;
	public static RacingSystem m_racingSystem;
	public static ExitGameGUISystem m_exitGameGUISystem;
	public static WebApplicationSystem m_webApplicationSystem;
	public static CustomCreationDataObject m_tempSavedCreationObject;

	// ==========================================================================
	// Main state machine

	public static StateMachine m_stateMachine;
	public static State m_stateIdle;
	public static State m_stateGameInit;
	public static State m_statePreloading;
	public static State m_statePreDesignMode;
	public static State m_stateDesignMode;
	public static State m_stateDemo;
	public static State m_stateShopping;
	public static State m_stateWaitingForRecording;
	public static State m_stateShowAchievements;
	public static State m_stateLeaderboards;
	public static State m_stateAnnouncement;
	public static State m_stateAnnouncementTransition;
	public static State m_stateSimulationCountDown;
	public static State m_statePreLevelSelection;
	public static State m_stateLevelSelection;
	public static State m_stateLevelInstruction;
	public static State m_stateLevelCompleted;
	public static State m_stateLevelCompletedShowResult;
	public static State m_stateLevelBeginCameraTransition;
	public static State m_stateShowUnlockedMapItemState;
	public static State m_stateReward;
	public static State m_stateSavingReminder;
	public static State m_stateSetting;
	public static State m_stateRunSimulation;
	public static State m_stateRacing;
	public static State m_stateRacingShowResult;
	public static State m_statePromptQuit;
	public static State m_stateChestLuckyDraw;
	public static State m_statePreMapEditor;
	public static State m_stateMapEditor;
	public static State m_stateQuest;
	public static State m_stateLanguage;
	public static State m_stateGameTrailerDemo;

	// ==========================================================================

	void Awake()
	{
		Application.targetFrameRate = 60;

		m_sinTable = new float[360];
		for(int i = 0; i < 360; i++)
		{
			m_sinTable[i] = Mathf.Sin(i * Mathf.Deg2Rad);
		}

		GameObject cameraMain = new GameObject("Main Camera");
		cameraMain.tag = "MainCamera";
		m_CameraMain = cameraMain.AddComponent<Camera>();
		m_CameraMain.orthographic = true;
		cameraMain.AddComponent<PixelPerfectCamera>().recalibrateCameraParams(false);

		GameObject cameraSecondary = new GameObject("Secondary Camera");
		m_CameraSecondary = cameraSecondary.AddComponent<Camera>();
		m_CameraSecondary.orthographic = true;
		m_CameraSecondary.orthographicSize = m_CameraMain.orthographicSize;
		m_CameraSecondary.transform.position = Vector3.back * 100.0f;
	}

	// --------------------------------------------------------------------------

	void Start()
	{
		createStates();

		m_languageSystem = new LanguageSystem();
		m_languageSystem.Init();

		m_audioSystem = new AudioSystem();
		m_audioMoneySystem = new AudioMoneySystem();
		m_bgmSystem = new BGMSystem();
		m_musicBGMSystem = new MusicBGMSystem();
		m_weatherBGMSystem = new WeatherBGMSystem();
		m_missionCompleteBGMSystem = new MissionCompleteBGMSystem();
		m_environmentSoundSystem = new EnvironmentSoundSystem();
		m_particleSystem = new ParticleEffectSystem();
		m_screenshot_renderer = gameObject.AddComponent<ScreenShotRenderer>();
		m_recorder = new GIFRecorderSystem();

		m_storeIAP = new StoreIAP();
		m_preloadingProgressSystem = new PreloadingProgressSystem();
		m_statusGUISystem = new StatusGUISystem(m_CameraSecondary);
		m_settingGUISystem = new SettingGUISystem();

		m_moneyGUISystem = new MoneyGUISystem();
		m_moneyGUISystem.Init();
		m_moneyGUISystem.setupGUIPosition();

		ControllerSystem.loadResources();
		m_controllerSystem = new ControllerSystem();
		m_controllerGUISystem = new ControllerGUISystem();
		m_controllerGUISystem.loadResources();
		m_controllerGUISystem.setupGUIPosition();

		m_environmentSystem = new EnvironmentSystem();
		m_environmentSystem.loadResources();
		m_environmentSystem.Init();

		m_designerSystem = new DesignerSystem();
		m_designerSystem.Init();
		m_menuGUISystem = new MenuGUISystem();
		m_menuGUISystem.Init();

		m_playerSystem = new PlayerSystem(0);

		createShopSystem();
		createItemSelectionSystem();
		createMachineShopSystem();

		m_worldLevelSystem = new WorldLevelSystem();
		m_worldLevelSystem.loadResources();
		m_worldLevelSystem.Init();
		m_levelSelectionGUISystem = new LevelSelectionGUISystem();
		m_levelSelectionGUISystem.Init();
		m_rewardSystem = new RewardSystem();
		m_rewardSystem.Init();

		m_mapEditorSystem = new MapEditorSystem();
		m_mapEditorSystem.Init();
		createCustomCreationSystem();

		m_unlockItemRewardSystem = new UnlockItemRewardSystem();
		m_unlockItemRewardSystem.Init();

		m_tutorialSystem = new TutorialSystem();
		m_tutorialSystem.Init();
		m_narratorSystem = new NarratorSystem();
		m_narratorSystem.Init();
		m_demoSystem = new DemoSystem();
		m_demoSystem.Init();
		m_savingReminderSystem = new SavingReminderSystem();
		m_savingReminderSystem.Init();

		m_chestLuckyDrawSystem = new ChestLuckyDrawSystem();
		m_chestLuckyDrawSystem.Init();
		m_chestLuckyDrawGUISystem = new ChestLuckyDrawGUISystem();
		m_chestRadarSystem = new ChestRadarSystem();
		m_chestRadarSystem.Init();

		m_missionCompleteGUISystem = new MissionCompleteGUISystem();
		m_missionCompleteGUISystem.loadResources();
		m_missionInstructionGUISystem = new MissionInstructionGUISystem();
		m_promptQuitGUISystem = new PromptQuitGUISystem();
		m_promptQuitGUISystem.setupGUIPosition();
		m_radarSystem = new RadarSystem();
		m_radarSystem.Init();

		m_webApplicationSystem = GetComponent<WebApplicationSystem>();

		m_stateMachine = new StateMachine();
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(null);
		m_stateMachine.changeState(m_stateGameInit, null);
	}

	// --------------------------------------------------------------------------

	void Update()
	{
		TouchInput.Update();

		// The level timer steps before the main state reads it (the race's clock).
		m_worldLevelSystem.Update();
		m_stateMachine.exec(null);
		updateCameraTracking();

		m_environmentSystem.Update();
		m_moneyGUISystem.Update();
		// The play-time counters save as they count, so they wait until preloading has loaded them.
		if(m_stateMachine.m_currentState != m_stateGameInit && m_stateMachine.m_currentState != m_statePreloading)
		{
			m_playerSystem.Update();
		}
		m_musicBGMSystem.Update();
		m_rewardSystem.Update();
		m_tutorialSystem.Update();
		m_savingReminderSystem.Update();
	}

	// --------------------------------------------------------------------------

	private static void createStates()
	{
		m_stateIdle = new State(GameStateMachine.state_idle_entry, GameStateMachine.state_idle_exec, GameStateMachine.state_idle_exit);
		m_stateGameInit = new State(GameStateMachine.state_game_init_entry, GameStateMachine.state_game_init_exec, GameStateMachine.state_game_init_exit);
		m_statePreloading = new State(GameStateMachine.state_preloading_entry, GameStateMachine.state_preloading_exec, GameStateMachine.state_preloading_exit);
		m_statePreDesignMode = new State(GameStateMachine.state_pre_design_mode_entry, GameStateMachine.state_pre_design_mode_exec, GameStateMachine.state_pre_design_mode_exit);
		m_stateDesignMode = new State(GameStateMachine.state_design_mode_entry, GameStateMachine.state_design_mode_exec, GameStateMachine.state_design_mode_exit);
		m_stateDemo = new State(GameStateMachine.state_demo_entry, GameStateMachine.state_demo_exec, GameStateMachine.state_demo_exit);
		m_stateShopping = new State(GameStateMachine.state_shopping_entry, GameStateMachine.state_shopping_exec, GameStateMachine.state_shopping_exit);
		m_stateWaitingForRecording = new State(GameStateMachine.state_waiting_for_recording_entry, GameStateMachine.state_waiting_for_recording_exec, GameStateMachine.state_waiting_for_recording_exit);
		m_stateShowAchievements = new State(GameStateMachine.state_show_achievements_entry, GameStateMachine.state_show_achievements_exec, GameStateMachine.state_show_achievements_exit);
		m_stateLeaderboards = new State(GameStateMachine.state_leaderboards_entry, GameStateMachine.state_leaderboards_exec, GameStateMachine.state_leaderboards_exit);
		m_stateAnnouncement = new State(GameStateMachine.state_announcement_entry, GameStateMachine.state_announcement_exec, GameStateMachine.state_announcement_exit);
		m_stateAnnouncementTransition = new State(GameStateMachine.state_announcement_transition_entry, GameStateMachine.state_announcement_transition_exec, GameStateMachine.state_announcement_transition_exit);
		m_stateSimulationCountDown = new State(GameStateMachine.state_simulation_count_down_entry, GameStateMachine.state_simulation_count_down_exec, GameStateMachine.state_simulation_count_down_exit);
		m_statePreLevelSelection = new State(GameStateMachine.state_pre_level_selection_entry, GameStateMachine.state_pre_level_selection_exec, GameStateMachine.state_pre_level_selection_exit);
		m_stateLevelSelection = new State(GameStateMachine.state_level_selection_entry, GameStateMachine.state_level_selection_exec, GameStateMachine.state_level_selection_exit);
		m_stateLevelInstruction = new State(GameStateMachine.state_level_instruction_entry, GameStateMachine.state_level_instruction_exec, GameStateMachine.state_level_instruction_exit);
		m_stateLevelCompleted = new State(GameStateMachine.state_level_completed_entry, GameStateMachine.state_level_completed_exec, GameStateMachine.state_level_completed_exit);
		m_stateLevelCompletedShowResult = new State(GameStateMachine.state_level_completed_show_result_entry, GameStateMachine.state_level_completed_show_result_exec, GameStateMachine.state_level_completed_show_result_exit);
		m_stateLevelBeginCameraTransition = new State(GameStateMachine.state_level_begin_camera_transition_entry, GameStateMachine.state_level_begin_camera_transition_exec, GameStateMachine.state_level_begin_camera_transition_exit);
		m_stateShowUnlockedMapItemState = new State(GameStateMachine.state_show_unlocked_map_item_entry, GameStateMachine.state_show_unlocked_map_item_exec, GameStateMachine.state_show_unlocked_map_item_exit);
		m_stateReward = new State(GameStateMachine.state_reward_entry, GameStateMachine.state_reward_exec, GameStateMachine.state_reward_exit);
		m_stateSavingReminder = new State(GameStateMachine.state_saving_reminder_entry, GameStateMachine.state_saving_reminder_exec, GameStateMachine.state_saving_reminder_exit);
		m_stateSetting = new State(GameStateMachine.state_setting_entry, GameStateMachine.state_setting_exec, GameStateMachine.state_setting_exit);
		m_stateRunSimulation = new State(GameStateMachine.state_run_simulation_entry, GameStateMachine.state_run_simulation_exec, GameStateMachine.state_run_simulation_exit);
		m_stateRacing = new State(GameStateMachine.state_racing_entry, GameStateMachine.state_racing_exec, GameStateMachine.state_racing_exit);
		m_stateRacingShowResult = new State(GameStateMachine.state_racing_show_result_entry, GameStateMachine.state_racing_show_result_exec, GameStateMachine.state_racing_show_result_exit);
		m_statePromptQuit = new State(GameStateMachine.state_prompt_quit_entry, GameStateMachine.state_prompt_quit_exec, GameStateMachine.state_prompt_quit_exit);
		m_stateChestLuckyDraw = new State(GameStateMachine.state_chest_lucky_draw_entry, GameStateMachine.state_chest_lucky_draw_exec, GameStateMachine.state_chest_lucky_draw_exit);
		m_statePreMapEditor = new State(GameStateMachine.state_pre_map_editor_entry, GameStateMachine.state_pre_map_editor_exec, GameStateMachine.state_pre_map_editor_exit);
		m_stateMapEditor = new State(GameStateMachine.state_map_editor_entry, GameStateMachine.state_map_editor_exec, GameStateMachine.state_map_editor_exit);
		m_stateQuest = new State(GameStateMachine.state_quest_entry, GameStateMachine.state_quest_exec, GameStateMachine.state_quest_exit);
		m_stateLanguage = new State(GameStateMachine.state_language_entry, GameStateMachine.state_language_exec, GameStateMachine.state_language_exit);
		m_stateGameTrailerDemo = new State(GameStateMachine.state_game_trailer_demo_entry, GameStateMachine.state_game_trailer_demo_exec, GameStateMachine.state_game_trailer_demo_exit);
	}

	// ==========================================================================
	// Start-up helpers

	public static void createEncryptionSystem()
	{
		EncryptionSystem.Init();
	}

	public static void createGameInitLanguageGUISystem()
	{
		m_gameInitLanguageGUISystem = new GameInitLanguageGUISystem(m_CameraSecondary);
		m_gameInitLanguageGUISystem.createGUIPrefab();
		m_gameInitLanguageGUISystem.showGUI();
	}

	public static void loadGameInitAudioFiles()
	{
		m_audioSystem.loadGameInitAudioFiles();

		// Track 0 (announcement transition, level selection) is the one soundtrack needed before the
		// asynchronous load appends tracks 1 to 5.
		m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/0_Theme"));
	}

	/// <summary>
	/// Starts the asynchronous load on the AsyncResourcesLoader beside this component: it creates
	/// the quest system and fills the audio systems over the next frames.
	/// </summary>
	public static void loadAsyncResources()
	{
		AsyncResourcesLoader loader = GameObject.Find("GameEngine").GetComponent<AsyncResourcesLoader>();
		loader.Init();
		loader.Load();
	}

	public static void createQuestSystem()
	{
		// Builds the quest screens and registers the 12 quests (quest i opens from button Quest(i+1)), then
		// loads which rewards were claimed. Level goals count from world 2 (world 11, the Arena, has one
		// level); levels are indexed from 0.
		QuestSystem.Init();

		// the quests are registered afresh on each start
		QuestSystem.m_quests = null;
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS, 3, 0, 0, 0.0f, 100, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_SPECIFIC_LEVEL, 0, 2, 4, 0.0f, 200, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS, 10, 0, 0, 0.0f, 300, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_LEVEL_WITHIN_TIME, 0, 2, 0, 30.0f, 250, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_SPECIFIC_LEVEL, 0, 4, 4, 0.0f, 400, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS, 20, 0, 0, 0.0f, 600, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_LEVEL_WITHIN_TIME, 0, 5, 2, 45.0f, 500, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_SPECIFIC_LEVEL, 0, 7, 4, 0.0f, 800, new List<int>());
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS, 25, 0, 0, 0.0f, 1000, new List<int>());
		// the last three give the items whose texts name these goals
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS, 30, 0, 0, 0.0f, 1000, new List<int>() { 7000 });
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS, 35, 0, 0, 0.0f, 1500, new List<int>() { 7100 });
		QuestSystem.registerQuest(QuestSystem.QUEST_TYPE_COMPLETED_LEVEL_WITHIN_TIME, 0, 11, 0, 60.0f, 2000, new List<int>() { 7001 });

		VELBELIX_FileIOSystem.loadLocalData_QuestRewards();
	}

	public static void createItemSelectionSystem()
	{
		// The design-mode parts list, a row along the bottom of the screen. It shows the shop's pooled
		// previews, so it shares the shop's preload lists (createShopSystem runs first).
		float itemWidth = 2.0f;
		float itemHeight = 1.75f;
		float cursorSensorMinY = -PixelPerfectCamera.nativeHalfResolution.y;
		float cursorSensorMaxY = cursorSensorMinY + itemHeight * 1.2f;
		Vector3 displayPosition = new Vector3(m_defaultItemDisplayPosition.x, cursorSensorMinY + itemHeight * 0.6f, m_defaultItemDisplayPosition.z);

		m_itemSelectionSystem = new ItemSelectionSystem();
		m_itemSelectionSystem.Init(7, 1, itemWidth, itemHeight,
								displayPosition, m_defaultItemDisplayOrientation,
								displayPosition + Vector3.back * 4.0f,
								1.0f, 1.5f, -2.0f,
								cursorSensorMinY, cursorSensorMaxY, 0.88f);

		m_itemSelectionSystem.m_preload_primaryTypes = m_shopSystem.m_preload_primaryTypes;
		m_itemSelectionSystem.m_preload_prefabs = m_shopSystem.m_preload_prefabs;
	}

	public static void createShopSystem()
	{
		// The shop carousel (two categories: parts and bodies, coin packs) with every preview
		// preloaded, and the scene's "ShopGUI", placed and hidden until the shopping state shows it.
		float itemWidth = 3.0f;
		float itemHeight = 1.75f;
		float cursorSensorMinY = PixelPerfectCamera.toWorldPosition(new Vector2(0.0f, PixelPerfectCamera.nativeHalfResolution.y - itemHeight * 2.0f)).y;
		float cursorSensorMaxY = PixelPerfectCamera.toWorldPosition(new Vector2(0.0f, PixelPerfectCamera.nativeHalfResolution.y + itemHeight * 2.0f)).y;
		// centred between the sensor edges and raised by a quarter item, as the quest prizes are
		float displayY = (cursorSensorMinY + cursorSensorMaxY) * 0.5f + itemHeight * 0.25f;
		Vector3 displayPosition = new Vector3(m_defaultItemDisplayPosition.x, displayY, m_defaultItemDisplayPosition.z);

		m_shopSystem = new ShopSystem();
		m_shopSystem.Init(7, 2, itemWidth, itemHeight,
						displayPosition, m_defaultItemDisplayOrientation,
						displayPosition + Vector3.back * 4.0f,
						1.0f, 2.5f, -2.0f,
						cursorSensorMinY, cursorSensorMaxY, 0.88f);
		m_shopSystem.loadPreloadObjectTypes();
		m_shopSystem.preloadPrefabs();

		m_shopGUISystem = new ShopGUISystem();
		m_shopGUISystem.loadResources();
		m_shopGUISystem.setupGUIPosition();
		m_shopGUISystem.hideGUI();
	}

	public static void createMachineShopSystem()
	{
		// The machine shop: its 15 machine types and their blueprints, in the same order. Its previews
		// are made each time the shop opens and destroyed when it closes.
		float itemWidth = 4.0f;
		float itemHeight = 1.75f;
		float cursorSensorMinY = PixelPerfectCamera.toWorldPosition(new Vector2(0.0f, PixelPerfectCamera.nativeHalfResolution.y - itemHeight * 2.0f)).y;
		float cursorSensorMaxY = PixelPerfectCamera.toWorldPosition(new Vector2(0.0f, PixelPerfectCamera.nativeHalfResolution.y + itemHeight * 2.0f)).y;
		float displayY = (cursorSensorMinY + cursorSensorMaxY) * 0.5f + itemHeight * 0.25f;
		Vector3 displayPosition = new Vector3(m_defaultItemDisplayPosition.x, displayY, m_defaultItemDisplayPosition.z);

		m_machineShopSystem = new MachineShopSelectionSystem();
		m_machineShopSystem.Init(5, 1, itemWidth, itemHeight,
								displayPosition, m_defaultItemDisplayOrientation,
								displayPosition + Vector3.back * 4.0f,
								1.0f, 1.5f, -2.0f,
								cursorSensorMinY, cursorSensorMaxY, 0.88f);
		m_machineShopSystem.loadPreloadObjectTypes();
		m_machineShopSystem.loadMachines();
	}

	public static void createCustomCreationSystem()
	{
		m_customCreationSystem = new CustomCreationDesignedSelectionSystem();
		m_customCreationSystem.Init();
	}

	// ==========================================================================
	// Levels, countdown and racing

	public static void createCountdownSimulationSystem()
	{
		m_countdownSimulationSystem = new CountDownSimulationSystem(m_CameraSecondary);
		m_countdownSimulationSystem.loadResources();
		m_countdownSimulationSystem.createGUIPrefab();
		m_countdownSimulationSystem.setupGUIPosition();
		m_countdownSimulationSystem.showGUI();
	}

	public static void destroyCountdownSimulationSystem()
	{
		m_countdownSimulationSystem.unloadResources();
		m_countdownSimulationSystem.destroyGUI();
		m_countdownSimulationSystem = null;
	}

	public static void createRacingSystem()
	{
		// The race shows the level's best time and starts from zero.
		m_racingSystem = new RacingSystem(m_CameraSecondary);
		m_racingSystem.createGUIPrefab();
		m_racingSystem.setupGUIPosition();
		m_racingSystem.showGUI();
		m_racingSystem.displayBestTime();
		m_racingSystem.beginCountdown();
	}

	public static void destroyRacingSystem()
	{
		m_racingSystem.destroyGUI();
		m_racingSystem = null;
	}

	public static void adjustCameraZoomedSize()
	{
		// The run is seen wider than the design grid, 1.4 times the default size, with the same
		// per-screen-mode factors that design mode applies.
		float size = PixelPerfectCamera.defaultCameraSize * 1.4f;
		if(m_system_screen_use_mode == SystemScreenUseMode.IPAD)
		{
			size *= 0.85f;
		}
		else if(m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
		{
			size *= 0.925f;
		}
		m_zoomedCameraSize = size;
		m_CameraMain.orthographicSize = m_zoomedCameraSize;
	}

	public static void clearSavedDesignedObjects()
	{
		// Forgets the design that Replay rebuilds; the next run keeps a new one. The object is let
		// go, not cleared, as it may be shared with a blueprint.
		m_tempSavedCreationObject = null;
	}

	// ==========================================================================
	// Physics objects

	public static GameObject createPhysicsObjectsAt(int primaryType, int gridX, int gridY, Vector3 position, int direction, bool bLive, bool bInit)
	{
		GameObject obj = GameObject.Instantiate(getObjectPrefabByType(primaryType));
		obj.transform.position = position;

		PhysicsObject physicsObject = obj.GetComponent<PhysicsObject>();
		if(bInit)
		{
			// Parts that join on fixed sides replace the 15 (all sides) given here.
			physicsObject.Init(primaryType, m_designerSystem.getPhysicsTypeByObjectType(primaryType), direction, Vector3.zero, 15, 0);

			// PhysicsShooter.Init leaves its ammunition to the caller: the plain shooter (7200)
			// fires its shots one unit ahead, reloading for half a second.
			if(physicsObject.GetType() == typeof(PhysicsShooter))
			{
				PhysicsShooter shooter = (PhysicsShooter)physicsObject;
				shooter.setShootingForce(1000.0f);
				shooter.setShotFireOffset(1.0f);
				shooter.setDuration(30);
				shooter.setShots(5);
			}
		}
		physicsObject.setGridIndex(gridX, gridY);

		// An object that is not live (a preview) does not fall.
		Rigidbody rigidbody = obj.GetComponent<Rigidbody>();
		if(bLive == false && rigidbody != null)
		{
			rigidbody.useGravity = false;
		}

		return obj;
	}

	public static GameObject getObjectPrefabByType(int primaryType)
	{
		GameObject prefab = Resources.Load<GameObject>("Prefabs/Object_" + primaryType);
		if(prefab.GetComponent<PhysicsObject>() == null)
		{
			PhysicsObject.addPhysicsComponentsByType(prefab, primaryType);
		}
		return prefab;
	}

	public static GameObject getSubPrefabByType(int primaryType)
	{
		GameObject prefab = Resources.Load<GameObject>("Prefabs/SubObject_" + primaryType);
		if(prefab.GetComponent<PhysicsHastyRopeEndEffector>() == null && prefab.GetComponent<PhysicsMineBullet>() == null)
		{
			if(primaryType == 7100)
			{
				prefab.AddComponent<PhysicsMineBullet>();
			}
			else if(primaryType == 7000 || primaryType == 7001)
			{
				// The hook: a trigger box tagged EndEffector catches on terrain and platforms.
				prefab.AddComponent<PhysicsHastyRopeEndEffector>();
				GameObject hookCollider = prefab.transform.FindChild("HookCollider").gameObject;
				hookCollider.tag = "EndEffector";
				hookCollider.GetComponent<BoxCollider>().isTrigger = true;
				hookCollider.AddComponent<PhysicsHastyRopeEndEffectorCollider>();
			}
		}
		return prefab;
	}

	/// <summary>
	/// During a run the camera eases toward the tracked part as the countdown's does (40% of the
	/// gap a frame, aiming 1.5 units below it), keeping its own depth.
	/// </summary>
	public static void updateCameraTracking()
	{
		State state = m_stateMachine.m_currentState;
		if(!m_bCameraTracking || m_cameraTrackingTarget == null || (state != m_stateRunSimulation && state != m_stateRacing))
		{
			return;
		}

		Vector3 displacement = m_cameraTrackingTarget.transform.position - m_CameraMain.transform.position + Vector3.down * 1.5f;
		displacement.z = 0.0f;
		m_CameraMain.transform.position += displacement * 0.4f;
	}

	public static void clearDestroyObjectsAfterSimulation()
	{
		List<GameObject> objects = PhysicsObject.m_destroyObjectsAfterSimulation;
		for(int i = 0; i < objects.Count; i++)
		{
			if(objects[i] != null)
			{
				Destroy(objects[i]);
			}
		}
		objects.Clear();
	}

	// ==========================================================================
	// Status, ads, web requests and the tamper check

	public static void updateStatusDisplayHeight()
	{
		m_statusGUISystem.updateHighlights();

		// An empty design has no tracked part, so no height to show.
		if(m_cameraTrackingTarget == null)
		{
			return;
		}

		// One unit is one metre above the sea level at y = 0. A new best is saved as the flying record.
		int height = Mathf.Max(0, Mathf.RoundToInt(m_cameraTrackingTarget.transform.position.y));
		bool bRecord = height > m_playerSystem.m_flyingRecord;
		if(bRecord)
		{
			m_playerSystem.recordFlying(height);
			AchievementSystem.checkFlyHeightAchievement();
		}

		m_statusGUISystem.setHeight(height, bRecord);
	}

	public static void updateStatusDisplayPeople()
	{
		// The people of the level not rescued yet.
		m_statusGUISystem.setPeople(m_worldLevelSystem.m_worldLevels[m_worldLevelSystem.m_currentWorld].m_currentObjects.Count);
	}

	public static void updateStatusDisplayChest()
	{
		// The chests still in the level; a collected chest leaves m_platformObjects.
		int chests = 0;
		for(int i = 0; i < m_worldLevelSystem.m_platformObjects.Count; i++)
		{
			if(m_worldLevelSystem.m_platformObjects[i].GetComponent<PhysicsChest>() != null)
			{
				chests++;
			}
		}
		m_statusGUISystem.setChest(chests);
	}

	public static void resetSpecialAdsTimer()
	{
		// The timer counts from the last special ad again, and the next one pays 100 to 500 coins.
		m_special_ads_timer = 0;
		m_special_ads_random_money = Random.Range(2, 11) * 50;
		VELBELIX_FileIOSystem.saveLocalData_SpecialAdsTimer();
	}

	public static void randomizeWebApplicationRequest()
	{
		// At most one roll per WebApplicationSystem cooldown; one roll in three offers a request the
		// player has not taken up yet (subscribe, feedback, Facebook, Twitter).
		if(!WebApplicationSystem.isWebRequestTimerReady())
		{
			return;
		}
		WebApplicationSystem.resetTimer();

		if(Random.Range(0, 3) != 0)
		{
			return;
		}

		List<int> requests = new List<int>();
		if(!m_bEmailSubscribed)
		{
			requests.Add(WebApplicationRequestSystem.REQUEST_TYPE_EMAIL_SUBSCRIBE);
		}
		if(!m_bEmailFeedback)
		{
			requests.Add(WebApplicationRequestSystem.REQUEST_TYPE_EMAIL_FEEDBACK);
		}
		if(!m_bFacebookFollow)
		{
			requests.Add(WebApplicationRequestSystem.REQUEST_TYPE_FACEBOOK_FOLLOW);
		}
		if(!m_bTwitterFollow)
		{
			requests.Add(WebApplicationRequestSystem.REQUEST_TYPE_TWITTER_FOLLOW);
		}
		if(requests.Count == 0)
		{
			return;
		}

		WebApplicationRequestSystem request = new WebApplicationRequestSystem(m_CameraSecondary);
		request.createGUIPrefab();
		// The prompt's buttons carry the request type that displayRequestType writes.
		if(request.m_prefabGUI.GetComponent<WebApplicationRequestButtonEvents>() == null)
		{
			request.m_prefabGUI.AddComponent<WebApplicationRequestButtonEvents>();
		}
		request.setPosition(Vector3.back * 40.0f);
		request.displayRequestType(requests[Random.Range(0, requests.Count)]);
		request.showGUI();
	}

	public static void renderLightingShadowProbingCRK()
	{
		// Tamper probe: every coin the player has was earned (addMoney raises both figures, spending
		// lowers only the money), so more money than coins earned means an edited save. Once set,
		// the mark stays for the session.
		if(NarratorSystem.m_bRenderLightingProbingCRK)
		{
			return;
		}

		if(m_playerSystem.m_money > m_playerSystem.m_money_earned)
		{
			NarratorSystem.m_bRenderLightingProbingCRK = true;
		}
	}
}
