using UnityEngine;

/// <summary>
/// The tutorial of the first level. When the level opens for the first time (until it is
/// completed or the tutorial skipped), the tutorial machine is built and a chain of steps leads
/// the player: an instruction (OK), a part to turn (action guide), a response (OK), a part to
/// pick in controller mode (selection guide), then the controller button that drives it (controller
/// guide) for the run. A step that waits for an input refuses every other one through
/// triggerInputEvent; its confirm prompt moves on to m_stateMachine.m_nextState. The skip prompt
/// ends it at any time.
/// </summary>
public class TutorialSystem
{
	public const int TUTORIAL_WORLD = 2;
	public const int TUTORIAL_LEVEL = 0;

	// the tutorial machine of the first level in BluePrintDatabaseSystem
	public const int TUTORIAL_BLUEPRINT_WORLD = 1;
	public const int TUTORIAL_BLUEPRINT_LEVEL = 1;

	// the inputs (controller mode's part pick; the designer sends 5101 to 5103)
	public const int EVENT_SELECT_PART = 5100;
	public const int EVENT_ROTATE_COMPONENT = 5102;

	// what a step expects besides its own event: any input, or none until its OK
	public const int EXPECT_ANY = -1;
	public const int EXPECT_CONFIRM = 0;

	// the part of the tutorial machine to turn, and the wheel to pick in controller mode
	public const int ROTATE_GRID_X = 2;
	public const int ROTATE_GRID_Y = 2;
	public const int SELECT_GRID_X = 1;
	public const int SELECT_GRID_Y = 0;

	// the guides stand in front of the parts
	public const float GUIDE_POSITION_Z = -15.0f;

	public PromptTutorialInstructionGUISystem m_promptInstruction;
	public PromptTutorialResponseGUISystem m_promptResponse;
	public PromptTutorialActionGuideGUISystem m_promptActionGuide;
	public PromptTutorialSelectionGuideGUISystem m_promptSelectionGuide;
	public PromptTutorialControllerGuideGUISystem m_promptControllerGuide;
	public PromptTutorialSkipGUISystem m_promptSkip;

	public Vector3 m_prompt_selection_position;
	public float m_animation_selection_timer;

	// the input the current step waits for
	public int m_expectedEventID;
	public int m_expectedGridX;
	public int m_expectedGridY;

	// the level the running tutorial belongs to
	public int m_world;
	public int m_level;

	public State m_stateIdle;
	public State m_stateIntro;
	public State m_stateRotate;
	public State m_stateResponse;
	public State m_stateSelectPart;
	public State m_stateController;
	public StateMachine m_stateMachine;

	private int m_lastUpdateFrame;

	// --------------------------------------------------------------------------

	public TutorialSystem()
	{
	}

	public void Init()
	{
		m_promptInstruction = new PromptTutorialInstructionGUISystem(GameEngine.m_CameraSecondary);
		m_promptResponse = new PromptTutorialResponseGUISystem(GameEngine.m_CameraSecondary);
		m_promptControllerGuide = new PromptTutorialControllerGuideGUISystem(GameEngine.m_CameraSecondary);
		m_promptSkip = new PromptTutorialSkipGUISystem(GameEngine.m_CameraSecondary);
		// the guides point at parts, so the main camera draws them
		m_promptActionGuide = new PromptTutorialActionGuideGUISystem(GameEngine.m_CameraMain);
		m_promptSelectionGuide = new PromptTutorialSelectionGuideGUISystem(GameEngine.m_CameraMain);

		m_prompt_selection_position = Vector3.zero;
		m_animation_selection_timer = 0.0f;
		m_expectedEventID = EXPECT_ANY;
		m_world = TUTORIAL_WORLD;
		m_level = TUTORIAL_LEVEL;
		m_lastUpdateFrame = -1;

		m_stateIdle = new State(TutorialStateMachine.state_idle_entry, TutorialStateMachine.state_idle_exec, TutorialStateMachine.state_idle_exit);
		m_stateIntro = new State(TutorialStateMachine.state_intro_entry, TutorialStateMachine.state_intro_exec, TutorialStateMachine.state_intro_exit);
		m_stateRotate = new State(TutorialStateMachine.state_rotate_entry, TutorialStateMachine.state_rotate_exec, TutorialStateMachine.state_rotate_exit);
		m_stateResponse = new State(TutorialStateMachine.state_response_entry, TutorialStateMachine.state_response_exec, TutorialStateMachine.state_response_exit);
		m_stateSelectPart = new State(TutorialStateMachine.state_select_part_entry, TutorialStateMachine.state_select_part_exec, TutorialStateMachine.state_select_part_exit);
		m_stateController = new State(TutorialStateMachine.state_controller_entry, TutorialStateMachine.state_controller_exec, TutorialStateMachine.state_controller_exit);

		m_stateMachine = new StateMachine();
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.m_prevState = m_stateIdle;
		m_stateMachine.m_nextState = m_stateIdle;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Called as a level's camera fly-in ends. Any tutorial still running stops; the first level
	/// starts its tutorial until it is completed, unless the tutorial was skipped.
	/// </summary>
	public void startTutorialAt(int world, int level)
	{
		if(m_stateMachine.m_currentState != m_stateIdle)
		{
			m_stateMachine.changeState(m_stateIdle, null);
		}

		if(GameEngine.m_bSkipTutorial || world != TUTORIAL_WORLD || level != TUTORIAL_LEVEL ||
		   GameEngine.m_worldLevelSystem.checkLevelCompleted(world, level))
		{
			return;
		}

		m_world = world;
		m_level = level;

		CustomCreationDesignedSelectionSystem.buildCustomCreationFromBluePrint(
			BluePrintDatabaseSystem.getTutorialBluePrint(TUTORIAL_BLUEPRINT_WORLD, TUTORIAL_BLUEPRINT_LEVEL));

		m_stateMachine.changeState(m_stateIntro, null);
	}

	/// <summary>
	/// An input of the player (eventID with its grid cell; the other values are the event's
	/// details). Returns whether it may go ahead: always when no step waits for something else;
	/// the input a step expects also moves the tutorial on.
	/// </summary>
	public bool triggerInputEvent(int eventID, int gridX, int gridY, int type, int direction, int c)
	{
		if(m_stateMachine.m_currentState == m_stateIdle || m_expectedEventID == EXPECT_ANY)
		{
			return true;
		}

		if(eventID == m_expectedEventID && gridX == m_expectedGridX && gridY == m_expectedGridY)
		{
			m_stateMachine.changeState(m_stateMachine.m_nextState, null);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Back from the quit prompt or the settings: design mode was entered again, so the current
	/// step puts its prompts and menus up again (not while the settings stay open).
	/// </summary>
	public void triggerSettingReturnEvent(int world, int level)
	{
		if(m_stateMachine.m_currentState == m_stateIdle || world != m_world || level != m_level ||
		   GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateDesignMode)
		{
			return;
		}

		m_stateMachine.changeState(m_stateMachine.m_currentState, null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The step waits for the input eventID on the cell; the input moves on to nextState.
	/// </summary>
	public void expectInput(int eventID, int gridX, int gridY, State nextState)
	{
		m_expectedEventID = eventID;
		m_expectedGridX = gridX;
		m_expectedGridY = gridY;
		m_stateMachine.m_nextState = nextState;
	}

	/// <summary>
	/// Shows a confirm prompt of the tutorial (its OK moves on to m_nextState).
	/// </summary>
	public void showPrompt(PromptGUISystem prompt)
	{
		prompt.createGUIPrefab();
		prompt.showGUI();
		prompt.setPosition(Vector3.back * 40.0f);
	}

	/// <summary>
	/// Shows a guide in front of the grid cell, drawn by the main camera.
	/// </summary>
	public void showGuideAt(PromptGUISystem guide, int gridX, int gridY)
	{
		guide.createGUIPrefab();
		guide.m_prefabGUI.transform.recursiveSetLayer(LayerMask.NameToLayer("Default"));
		guide.showGUI();
		guide.setPosition(new Vector3(gridX * DesignerSystem.GRID_CELL_SIZE, gridY * DesignerSystem.GRID_CELL_SIZE, GUIDE_POSITION_Z));
	}

	/// <summary>
	/// Hides the tutorial's prompts. They are not destroyed here: a prompt's own button may be
	/// closing it (and destroys it itself); the next showing builds each one anew.
	/// </summary>
	public void hideAllPrompts()
	{
		m_promptInstruction.hideGUI();
		m_promptResponse.hideGUI();
		m_promptActionGuide.hideGUI();
		m_promptControllerGuide.hideGUI();
		m_promptSkip.hideGUI();
	}

	/// <summary>
	/// The controller guide id (5000 left, 5001 right, 5002 up, 5003 down, 5004 A, 5005 B, 5006 X,
	/// 5007 Y) of a controller button, as ControllerSystem draws the buttons.
	/// </summary>
	public static int getControllerGuideID(string btnName)
	{
		switch(btnName)
		{
		case "ControllerBtn0": return 5001;
		case "ControllerBtn1": return 5003;
		case "ControllerBtn2": return 5000;
		case "ControllerBtn3": return 5002;
		case "ControllerBtn4": return 5004;
		case "ControllerBtn5": return 5005;
		case "ControllerBtn6": return 5007;
		case "ControllerBtn7": return 5006;
		}
		return -1;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Called every frame (once a frame, however many callers): the selection guide bobs over its
	/// part, a tutorial left for the world map ends, then the current step runs.
	/// </summary>
	public void Update()
	{
		if(m_lastUpdateFrame == Time.frameCount)
		{
			return;
		}
		m_lastUpdateFrame = Time.frameCount;

		if(m_promptSelectionGuide.m_prefabGUI != null)
		{
			m_animation_selection_timer += 0.1f;
			float bob = Mathf.Abs(Mathf.Sin(m_animation_selection_timer)) * 0.5f;
			m_promptSelectionGuide.setPosition(m_prompt_selection_position + Vector3.up * bob);
		}

		// Leaving the level for the world map ends the tutorial and takes its narrator down.
		if(m_stateMachine.m_currentState != m_stateIdle && GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateLevelSelection)
		{
			m_stateMachine.changeState(m_stateIdle, null);
			GameEngine.m_narratorSystem.m_gui.destroyGUI();
		}

		// Design mode entered again under a step from the part selection on (a stopped run, the quit
		// prompt's No) leaves the menu down while a tutorial runs; those steps have it up.
		if((m_stateMachine.m_currentState == m_stateSelectPart || m_stateMachine.m_currentState == m_stateController) &&
		   GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode &&
		   GameEngine.m_designerSystem.m_stateMachine.m_currentState == GameEngine.m_designerSystem.m_stateIdle &&
		   !GameEngine.m_menuGUISystem.m_bDesignMenuVisible)
		{
			GameEngine.m_menuGUISystem.showMenuForDesignerState();
		}

		m_stateMachine.exec(null);
	}
}
