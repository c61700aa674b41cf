using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The loading screen between game_init and the announcement, prefab "PreloadingProgressGUI": a
/// caption from LanguageSystem.getPreloadingText and a bar ("ProgressBar", scaled in x) that fills
/// as the steps finish. Its machine waits in idle until preloading entry starts it at
/// m_statePreloadInit; it then runs one load step every STEP_FRAMES frames (the saved data that
/// nothing else loads) and, after the last, destroys its GUI and hands over to the announcement.
/// </summary>
public class PreloadingProgressSystem : PromptGUISystem
{
	public const int STEP_FRAMES = 10;
	public const int LOAD_STEPS = 4;

	public int m_step;
	public int m_stepTimer;

	public State m_stateIdle;
	public State m_statePreloadInit;
	public State m_stateLoading;
	public State m_stateDone;
	public StateMachine m_stateMachine;

	// ==========================================================================

	public PreloadingProgressSystem()
	{
		Init("PreloadingProgressGUI", GameEngine.m_CameraSecondary);

		m_stateIdle = new State();
		m_stateIdle.m_lpfnEntry = new State._lpfnState(PreloadingProgressStateMachine.state_idle_entry);
		m_stateIdle.m_lpfnExec = new State._lpfnState(PreloadingProgressStateMachine.state_idle_exec);
		m_stateIdle.m_lpfnExit = new State._lpfnState(PreloadingProgressStateMachine.state_idle_exit);
		m_statePreloadInit = new State();
		m_statePreloadInit.m_lpfnEntry = new State._lpfnState(PreloadingProgressStateMachine.state_preload_init_entry);
		m_statePreloadInit.m_lpfnExec = new State._lpfnState(PreloadingProgressStateMachine.state_preload_init_exec);
		m_statePreloadInit.m_lpfnExit = new State._lpfnState(PreloadingProgressStateMachine.state_preload_init_exit);
		m_stateLoading = new State();
		m_stateLoading.m_lpfnEntry = new State._lpfnState(PreloadingProgressStateMachine.state_loading_entry);
		m_stateLoading.m_lpfnExec = new State._lpfnState(PreloadingProgressStateMachine.state_loading_exec);
		m_stateLoading.m_lpfnExit = new State._lpfnState(PreloadingProgressStateMachine.state_loading_exit);
		m_stateDone = new State();
		m_stateDone.m_lpfnEntry = new State._lpfnState(PreloadingProgressStateMachine.state_done_entry);
		m_stateDone.m_lpfnExec = new State._lpfnState(PreloadingProgressStateMachine.state_done_exec);
		m_stateDone.m_lpfnExit = new State._lpfnState(PreloadingProgressStateMachine.state_done_exit);

		m_stateMachine = new StateMachine();
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(null);
	}

	// ==========================================================================

	public void Update()
	{
		m_stateMachine.exec(null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Caption of the step about to run, and the bar at the share of steps done.
	/// </summary>
	public void displayProgress()
	{
		Transform trans = m_prefabGUI.transform;

		Text caption = trans.FindChild("Text").GetComponent<Text>();
		caption.text = GameEngine.m_languageSystem.getPreloadingText(m_step);
		GameEngine.m_languageSystem.setLanguageFont(caption);

		trans.FindChild("ProgressBar").localScale = new Vector3((float)m_step / LOAD_STEPS, 1.0f, 1.0f);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The save conversion first (it needs the worlds, the map editor and the custom creations that
	/// GameEngine.Start built), then the loaders, each after the systems it fills.
	/// </summary>
	public void loadStep(int step)
	{
		if(step == 0)
		{
			VELBELIX_FileIOSystem.convertSaveFileFormatPrior();
			VELBELIX_FileIOSystem.convertSaveFileFormatPost();
		}
		else if(step == 1)
		{
			VELBELIX_FileIOSystem.loadLocalData_CoinsOnly();
			VELBELIX_FileIOSystem.loadLocalData_Items();
			GameEngine.m_playerSystem.loadIAPItems();
			VELBELIX_FileIOSystem.loadLocalData_LevelData();
			VELBELIX_FileIOSystem.loadLocalData_CustomMapLevelData();
		}
		else if(step == 2)
		{
			VELBELIX_FileIOSystem.loadLocalData_MapItems();
			VELBELIX_FileIOSystem.loadLocalData_CustomCreationSaveSlots();
			VELBELIX_FileIOSystem.loadLocalData_MapIslands();
			VELBELIX_FileIOSystem.loadLocalData_WaterEffect();
			VELBELIX_FileIOSystem.loadLocalData_ShadowEffect();
			SettingGUISystem.loadAudioEffect();
			VELBELIX_FileIOSystem.loadLocalData_EmailSubscription();
			VELBELIX_FileIOSystem.loadLocalData_EmailFeedback();
			VELBELIX_FileIOSystem.loadLocalData_FacebookFollow();
			VELBELIX_FileIOSystem.loadLocalData_TwitterFollow();
		}
		else if(step == 3)
		{
			VELBELIX_FileIOSystem.loadLocalData_Achievements();
			VELBELIX_FileIOSystem.loadLocalData_PeopleRescued();
			VELBELIX_FileIOSystem.loadLocalData_FlyingRecord();
			VELBELIX_FileIOSystem.loadLocalData_TimePlayed();
			VELBELIX_FileIOSystem.loadLocalData_VideoAdsViewed();
			VELBELIX_FileIOSystem.loadLocalData_SpecialAdsTimer();
		}
	}
}
