using UnityEngine;

/// <summary>
/// State handlers of the designer (GameEngine.m_designerSystem). They run only while the main
/// state ticks the designer (design mode, demo, saving reminder).
/// </summary>
public class DesignerStateMachine
{
	// --------------------------------------------------------------------------
	// idle: the parts list slides, a tap on the grid places or rotates a part

	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_itemSelectionSystem.Update();

		int x, y;
		if(GameEngine.m_designerSystem.getTouchedGridCell(out x, out y))
		{
			GameEngine.m_designerSystem.placeOrRotateComponentAt(x, y);
		}
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------
	// remove: the menu's remove button is on, a tap on a part removes it

	public static void state_remove_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_menuGUISystem.displayRemoveButtonActive();
	}

	public static void state_remove_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_itemSelectionSystem.Update();

		int x, y;
		if(GameEngine.m_designerSystem.getTouchedGridCell(out x, out y))
		{
			GameEngine.m_designerSystem.deleteComponentAt(x, y);
		}
	}

	public static void state_remove_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_menuGUISystem.displayRemoveButtonInactive();
	}

	// --------------------------------------------------------------------------
	// controller: parts are bound to controller buttons; the parts list is put away

	public static void state_controller_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
		GameEngine.m_menuGUISystem.hideItemDisplayFrame();
		GameEngine.m_menuGUISystem.displayControllerButtonActive();

		// Nothing of the controller GUI shows until a part is picked.
		GameEngine.m_controllerGUISystem.hideGUI();
		GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_statePreSelectParts, null);
	}

	public static void state_controller_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_controllerSystem.Update();
	}

	public static void state_controller_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);
		GameEngine.m_controllerGUISystem.hideGUI();
		GameEngine.m_menuGUISystem.displayControllerButtonInactive();
	}

	// --------------------------------------------------------------------------
	// machine shop: its screen replaces the menu until its close state sets the designer idle

	public static void state_machine_shop_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_menuGUISystem.hideAllMenuGUI();
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();

		// The shop's buttons destroy its canvas when they close it, so it is made on every opening.
		GameEngine.m_machineShopSystem.m_GUI.createGUIPrefab();
		GameEngine.m_machineShopSystem.m_stateMachine.changeState(GameEngine.m_machineShopSystem.m_stateUse, null);
	}

	public static void state_machine_shop_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_machineShopSystem.Update();
	}

	public static void state_machine_shop_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------
	// custom creation: the save or load slots replace the menu until their close state

	public static void state_custom_creation_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_menuGUISystem.hideAllMenuGUI();
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
	}

	public static void state_custom_creation_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_customCreationSystem.m_stateMachine.exec(null);
	}

	public static void state_custom_creation_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------
	// prompt: a prompt is up over the grid (trash, quit); its buttons enter design mode again

	public static void state_prompt_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_prompt_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_prompt_exit(UnityEngine.Object buffer)
	{
	}
}
