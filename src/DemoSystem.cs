using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The item demo of the shop. An owned part that has a demo machine
/// (BluePrintDatabaseSystem.getDemoBluePrint) shows a demo button in the shop; the demo leaves
/// the shop, builds that machine in the demo level and runs it for the player to try, with reset
/// and close buttons. Closing it rebuilds the player's own level and machine, kept when the shop
/// opened (m_prevWorld, m_prevLevel, m_prevBluePrint), and goes back to the shop.
/// </summary>
public class DemoSystem
{
	// the demo machines run in the first level of world 0
	public const int DEMO_WORLD = 0;
	public const int DEMO_LEVEL = 0;

	// the demo GUI (DemoGUI, its buttons carry DemoButtonEvents)
	public PromptGUISystem m_GUI;

	public int m_demoItemType;

	// where the player was when the shop opened
	public CustomCreationDataObject m_prevBluePrint;
	public int m_prevLevel;
	public int m_prevWorld;
	public bool m_bReturnToPreviousLevel;

	public State m_stateIdle;
	public State m_statePlay;
	public State m_stateClose;
	public StateMachine m_stateMachine;

	// --------------------------------------------------------------------------

	public DemoSystem()
	{
	}

	public void Init()
	{
		m_GUI = new PromptGUISystem();
		m_GUI.Init("DemoGUI", GameEngine.m_CameraSecondary);

		m_demoItemType = -1;
		m_prevBluePrint = null;
		m_prevLevel = 0;
		m_prevWorld = 0;
		m_bReturnToPreviousLevel = false;

		m_stateIdle = new State(DemoStateMachine.state_idle_entry, DemoStateMachine.state_idle_exec, DemoStateMachine.state_idle_exit);
		m_statePlay = new State(DemoStateMachine.state_play_entry, DemoStateMachine.state_play_exec, DemoStateMachine.state_play_exit);
		m_stateClose = new State(DemoStateMachine.state_close_entry, DemoStateMachine.state_close_exec, DemoStateMachine.state_close_exit);

		m_stateMachine = new StateMachine();
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.m_prevState = m_stateIdle;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	public bool checkDemoRequired(int itemType)
	{
		return BluePrintDatabaseSystem.getDemoBluePrint(itemType) != null;
	}

	// --------------------------------------------------------------------------
	// GUI: the demo button, and the background, reset and close buttons of a running demo

	public void createGUI()
	{
		m_GUI.createGUIPrefab();
		m_GUI.showGUI();
	}

	public void destroyGUI()
	{
		m_GUI.destroyGUI();
	}

	public void hideGUIBackground()
	{
		m_GUI.m_prefabGUI.transform.FindChild("Background").GetComponent<Image>().enabled = false;
	}

	public void hideGUICloseButton()
	{
		setButtonVisible("Button_Close", false);
	}

	public void hideGUIResetButton()
	{
		setButtonVisible("Button_Reset", false);
	}

	public void hideGUIDemoButton()
	{
		setButtonVisible("Button_Demo", false);
	}

	private void setButtonVisible(string buttonName, bool bVisible)
	{
		Transform button = m_GUI.m_prefabGUI.transform.FindChild(buttonName);
		button.GetComponent<Button>().enabled = bVisible;
		button.GetComponent<Image>().enabled = bVisible;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Replaces the loaded level and the machine by the given ones. Only the player's own level
	/// (bWithChests) gets its chests back.
	/// </summary>
	public void loadLevelWithMachine(int world, int level, CustomCreationDataObject bluePrint, bool bWithChests)
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;

		wls.destroyAllChests();
		wls.destroyAllExtraObjects();
		wls.unloadLevel();
		GameEngine.m_designerSystem.DestroyAllDesignedObjects();
		GameEngine.m_designerSystem.clearMap();
		GameEngine.m_controllerSystem.removeAllControllers();

		wls.setWorld(world);
		wls.setLevel(level);
		if(bWithChests)
		{
			wls.m_stateMachine.changeState(wls.m_stateLoadLevel, null);
		}
		else
		{
			wls.m_stateMachine.changeState(wls.m_stateIdle, null);
			wls.loadLevel();
			GameEngine.m_environmentSystem.changeWeather(wls.m_worldLevels[world].m_weathers[level]);
		}

		wls.loadLevelDesignGrids();
		CustomCreationDesignedSelectionSystem.buildCustomCreationFromBluePrint(bluePrint);
	}
}
