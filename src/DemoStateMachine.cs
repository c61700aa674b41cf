using UnityEngine;

/// <summary>
/// Static handlers of the item demo (GameEngine.m_demoSystem.m_stateMachine): idle, play (the demo
/// machine runs; entering it again starts the demo over) and close (back to the player's level and
/// the shop).
/// </summary>
public class DemoStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Leaves the shop (or the running demo) through the demo state, builds the demo machine in the
	/// demo level, lets the narrator introduce the item and starts the run.
	/// </summary>
	public static void state_play_entry(UnityEngine.Object buffer)
	{
		DemoSystem demoSystem = GameEngine.m_demoSystem;

		GameEngine.m_stateMachine.changeState(GameEngine.m_stateDemo, null);
		GameEngine.m_menuGUISystem.hideAllMenuGUI();
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
		GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);

		CustomCreationDataObject demoBluePrint = BluePrintDatabaseSystem.getDemoBluePrint(demoSystem.m_demoItemType);
		demoSystem.loadLevelWithMachine(DemoSystem.DEMO_WORLD, DemoSystem.DEMO_LEVEL, demoBluePrint, false);

		// the running demo shows its background with the reset and close buttons
		if(demoSystem.m_GUI.m_prefabGUI == null)
		{
			demoSystem.createGUI();
		}
		demoSystem.hideGUIDemoButton();

		float uiHeight = 1.75f;
		Vector3 narratorPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x, PixelPerfectCamera.nativeResolution.y - uiHeight * 0.5f, 0.0f);
		narratorPosition = PixelPerfectCamera.toWorldPosition(narratorPosition);
		narratorPosition = new Vector3(narratorPosition.x, narratorPosition.y, -110);
		GameEngine.m_narratorSystem.showNarratorAt(narratorPosition);
		GameEngine.m_narratorSystem.hideDialogBig();
		GameEngine.m_narratorSystem.showDialogSmall(GameEngine.m_languageSystem.getItemDemoText(demoSystem.m_demoItemType) + "\n" + GameEngine.m_languageSystem.getTryDemoText());
		GameEngine.m_narratorSystem.setActionDuration(2);
		GameEngine.m_narratorSystem.setActionLoop(80);
		GameEngine.m_narratorSystem.setMoodDuration(1500);
		GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_CHEERFUL);
		GameEngine.m_narratorSystem.setActionType(2);

		GameEngine.m_stateMachine.changeState(GameEngine.m_stateRunSimulation, null);
	}

	public static void state_play_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_play_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Puts the player's level and machine back and returns to the shop; without a level to return
	/// to, the game goes to level selection.
	/// </summary>
	public static void state_close_entry(UnityEngine.Object buffer)
	{
		DemoSystem demoSystem = GameEngine.m_demoSystem;

		demoSystem.destroyGUI();
		GameEngine.m_narratorSystem.m_gui.destroyGUI();
		demoSystem.m_stateMachine.changeState(demoSystem.m_stateIdle, null);

		if(demoSystem.m_bReturnToPreviousLevel)
		{
			demoSystem.loadLevelWithMachine(demoSystem.m_prevWorld, demoSystem.m_prevLevel, demoSystem.m_prevBluePrint, true);
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateShopping, null);
		}
		else
		{
			GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);
		}
	}

	public static void state_close_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_close_exit(UnityEngine.Object buffer)
	{
	}
}
