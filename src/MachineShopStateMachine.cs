/// <summary>
/// Holds the static entry, exec and exit callbacks for the machine shop's four states. They act on
/// GameEngine.m_machineShopSystem and ignore their buffer argument. Only the use, not-enough-space
/// and close entries do anything.
/// </summary>
public class MachineShopStateMachine
{

	public static void state_idle_entry(UnityEngine.Object buffer)
	{
		return;
	}
	
	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		return;
	}
	
	public static void state_idle_exit(UnityEngine.Object buffer)
	{
		return;
	}
	
	public static void state_use_entry(UnityEngine.Object buffer)
	{
		// Order matters: the old display is destroyed and the item types are refilled before
		// createItemDisplayList builds from them, and the GUI is refreshed before it is shown.
		GameEngine.m_machineShopSystem.preloadPrefabs();
		GameEngine.m_machineShopSystem.setCurrentSelectionCategory(0);
		GameEngine.m_machineShopSystem.destroyItemDisplayList();
		GameEngine.m_machineShopSystem.createCustomCreationTypes();
		GameEngine.m_machineShopSystem.createItemDisplayList();
		GameEngine.m_machineShopSystem.updateGUIDisplay();
		
		GameEngine.m_machineShopSystem.m_GUI.showCloseButton();
		GameEngine.m_machineShopSystem.showGUI();
		return;
	}
	
	public static void state_use_exec(UnityEngine.Object buffer)
	{
		return;
	}
	
	public static void state_use_exit(UnityEngine.Object buffer)
	{
		
		return;
	}
	
	
	public static void state_prompt_not_enough_space_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_machineShopSystem.m_GUI.hideActionButton();
		GameEngine.m_machineShopSystem.m_GUI.hideCloseButton();
	}
	
	public static void state_prompt_not_enough_space_exec(UnityEngine.Object buffer)
	{
		
	}
	
	public static void state_prompt_not_enough_space_exit(UnityEngine.Object buffer)
	{
		
	}
		
	/// <summary>
	/// Tears the shop down, switches both this machine and the designer to idle from inside the
	/// entry, restores the designer menu, then frees the preloaded prefabs.
	/// </summary>
	public static void state_close_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_machineShopSystem.destroyItemDisplayList();
		GameEngine.m_machineShopSystem.hideGUI();
		GameEngine.m_machineShopSystem.m_stateMachine.changeState(
				GameEngine.m_machineShopSystem.m_stateIdle, null);
		GameEngine.m_designerSystem.m_stateMachine.changeState(
				GameEngine.m_designerSystem.m_stateIdle, null);
		GameEngine.m_menuGUISystem.showMenuForDesignerState();
		// When the current world index is 1, the map editor shows only its simulation button.
		if(GameEngine.m_worldLevelSystem.m_currentWorld == 1)
		{
			GameEngine.m_mapEditorSystem.m_GUI.showSimulationButtonOnly();
		}
		
		GameEngine.m_machineShopSystem.destroyPreloadedPrefabs();
	}
	
	public static void state_close_exec(UnityEngine.Object buffer)
	{
		
	}
	
	public static void state_close_exit(UnityEngine.Object buffer)
	{
		
	}
	
}
