using UnityEngine;

/// <summary>
/// State handlers of the save slots (GameEngine.m_customCreationSystem): the save and load
/// screens, the confirmed save, the not-enough-space prompt and the close.
/// </summary>
public class CustomCreationDesignedStateMachine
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

	public static void state_save_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_customCreationSystem.showSlots();
	}

	public static void state_save_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_save_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Saves into the slot picked in the save state, then closes the slot screen; the notice of
	/// the result stays up until its own button closes it.
	/// </summary>
	public static void state_save_confirmed_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_customCreationSystem.saveCreation();

		GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateClose, null);
	}

	public static void state_save_confirmed_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_save_confirmed_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_load_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_customCreationSystem.showSlots();
	}

	public static void state_load_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_load_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_prompt_not_enough_space_entry(UnityEngine.Object buffer)
	{
		// The slot screen cannot be closed from under the prompt.
		GameEngine.m_customCreationSystem.m_GUI.hideCloseButton();
	}

	public static void state_prompt_not_enough_space_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_prompt_not_enough_space_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Removes the slot screen and goes back to idle. In design mode the designer returns to idle
	/// with its menu and parts list; elsewhere (the saving reminder) the state that opened the
	/// screen goes on.
	/// </summary>
	public static void state_close_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_customCreationSystem.m_GUI.destroyGUI();
		GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateIdle, null);

		if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode)
		{
			GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
			GameEngine.m_menuGUISystem.showMenuForDesignerState();
			GameEngine.m_itemSelectionSystem.showItemDisplayList();
			// World 1 gets only the simulation button, as after the machine shop.
			if(GameEngine.m_worldLevelSystem.m_currentWorld == 1)
			{
				GameEngine.m_mapEditorSystem.m_GUI.showSimulationButtonOnly();
			}
		}
	}

	public static void state_close_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_close_exit(UnityEngine.Object buffer)
	{
	}
}
