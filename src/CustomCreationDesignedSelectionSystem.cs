using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The save slots of the player's own machines. In the save state the player picks a slot: an
/// occupied one asks "Overwrite File?" first, then the design is stored there. In the load state a
/// picked slot replaces the design (undoably), unless it does not fit the level's grid. The
/// statics are the slot flags and the blueprint helpers that the machine shop also uses.
/// </summary>
public class CustomCreationDesignedSelectionSystem
{
	// Pre-sized: the slot loaders loop over its Count. Slots 0 to 2 are always unlocked.
	public static List<bool>	m_bUnlockedSlots = new List<bool>() { true, true, true, false, false, false };

	public CustomCreationDesignedGUISystem	m_GUI;

	// the stored machine of each slot, read again each time the slot screen opens
	public List<CustomCreationDataObject>	m_creationObjects;
	public int								m_nCustomCreationSlots;
	public int								m_selectedSlot;

	public State				m_stateIdle;
	public State				m_stateSave;
	public State				m_stateSaveConfirmed;
	public State				m_stateLoad;
	public State				m_statePromptNotEnoughSpace;
	public State				m_stateClose;
	public StateMachine			m_stateMachine;

	// --------------------------------------------------------------------------

	public CustomCreationDesignedSelectionSystem()
	{
	}

	// --------------------------------------------------------------------------

	public void Init()
	{
		m_nCustomCreationSlots	= m_bUnlockedSlots.Count;
		m_selectedSlot			= 0;
		m_creationObjects		= new List<CustomCreationDataObject>();
		m_GUI					= new CustomCreationDesignedGUISystem(GameEngine.m_CameraSecondary);

		m_stateIdle								= new State();
		m_stateIdle.m_lpfnEntry					= CustomCreationDesignedStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec					= CustomCreationDesignedStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit					= CustomCreationDesignedStateMachine.state_idle_exit;

		m_stateSave								= new State();
		m_stateSave.m_lpfnEntry					= CustomCreationDesignedStateMachine.state_save_entry;
		m_stateSave.m_lpfnExec					= CustomCreationDesignedStateMachine.state_save_exec;
		m_stateSave.m_lpfnExit					= CustomCreationDesignedStateMachine.state_save_exit;

		m_stateSaveConfirmed					= new State();
		m_stateSaveConfirmed.m_lpfnEntry		= CustomCreationDesignedStateMachine.state_save_confirmed_entry;
		m_stateSaveConfirmed.m_lpfnExec			= CustomCreationDesignedStateMachine.state_save_confirmed_exec;
		m_stateSaveConfirmed.m_lpfnExit			= CustomCreationDesignedStateMachine.state_save_confirmed_exit;

		m_stateLoad								= new State();
		m_stateLoad.m_lpfnEntry					= CustomCreationDesignedStateMachine.state_load_entry;
		m_stateLoad.m_lpfnExec					= CustomCreationDesignedStateMachine.state_load_exec;
		m_stateLoad.m_lpfnExit					= CustomCreationDesignedStateMachine.state_load_exit;

		m_statePromptNotEnoughSpace				= new State();
		m_statePromptNotEnoughSpace.m_lpfnEntry	= CustomCreationDesignedStateMachine.state_prompt_not_enough_space_entry;
		m_statePromptNotEnoughSpace.m_lpfnExec	= CustomCreationDesignedStateMachine.state_prompt_not_enough_space_exec;
		m_statePromptNotEnoughSpace.m_lpfnExit	= CustomCreationDesignedStateMachine.state_prompt_not_enough_space_exit;

		m_stateClose							= new State();
		m_stateClose.m_lpfnEntry				= CustomCreationDesignedStateMachine.state_close_entry;
		m_stateClose.m_lpfnExec					= CustomCreationDesignedStateMachine.state_close_exec;
		m_stateClose.m_lpfnExit					= CustomCreationDesignedStateMachine.state_close_exit;

		m_stateMachine					= new StateMachine();
		m_stateMachine.m_currentState	= m_stateIdle;
		m_stateMachine.m_prevState		= m_stateIdle;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	public static CustomCreationDataObject createBluePrintFromDesignedObjects()
	{
		return MachineShopSelectionSystem.createBluePrintFromDesignedObjects();
	}

	// --------------------------------------------------------------------------

	public static void buildCustomCreationFromBluePrint(CustomCreationDataObject creationObject)
	{
		MachineShopSelectionSystem.buildCustomCreationFromBluePrint(creationObject);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Reads every slot from storage and shows the slot screen with its close button.
	/// </summary>
	public void showSlots()
	{
		m_creationObjects.Clear();
		for(int i=0; i<m_nCustomCreationSlots; i++)
		{
			m_creationObjects.Add(VELBELIX_FileIOSystem.loadLocalData_CustomCreationBlueprints(i));
		}

		if(m_GUI.m_prefabGUI == null)
		{
			m_GUI.createGUIPrefab();
		}

		for(int i=0; i<m_nCustomCreationSlots; i++)
		{
			m_GUI.updateSlotDisplay(i, m_bUnlockedSlots[i], checkSlotOccupied(i));
		}

		m_GUI.showCloseButton();
		m_GUI.showGUI();
	}

	// --------------------------------------------------------------------------

	public bool checkSlotOccupied(int slot)
	{
		return m_creationObjects[slot].m_dataObjects.Count > 0;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A slot is picked. Locked slots do nothing; in the load state neither does an empty slot.
	/// </summary>
	public void selectSlot(int slot)
	{
		if(m_bUnlockedSlots[slot] == false)
		{
			return;
		}

		if(m_stateMachine.m_currentState == m_stateSave)
		{
			m_selectedSlot = slot;
			if(checkSlotOccupied(slot))
			{
				// Yes goes on to the confirmed state, No back to the save state.
				PromptSaveGUISystem prompt = new PromptSaveGUISystem(GameEngine.m_CameraSecondary);
				prompt.createGUIPrefab();
				prompt.showGUI();
				prompt.setPosition(Vector3.back * 40.0f);
			}
			else
			{
				m_stateMachine.changeState(m_stateSaveConfirmed, null);
			}
		}
		else if(m_stateMachine.m_currentState == m_stateLoad)
		{
			if(checkSlotOccupied(slot) == false)
			{
				return;
			}

			m_selectedSlot = slot;
			if(checkCreationSpaceEnough() == false)
			{
				// The prompt's OK returns to the load state.
				PromptNotEnoughSpaceGUISystem prompt = new PromptNotEnoughSpaceGUISystem(GameEngine.m_CameraSecondary);
				prompt.createGUIPrefab();
				prompt.showGUI();
				prompt.setPosition(Vector3.back * 40.0f);

				m_stateMachine.changeState(m_statePromptNotEnoughSpace, null);

				GameEngine.m_audioSystem.playNotEnoughSpace();
				return;
			}

			loadCreation();
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// As the machine shop checks: the span between the outermost cells of the selected slot's
	/// machine must be smaller than the current grid on both axes.
	/// </summary>
	public bool checkCreationSpaceEnough()
	{
		CustomCreationDataObject creationObject = m_creationObjects[m_selectedSlot];

		int occupiedWidth	= MachineShopSelectionSystem.getOccupiedMaxGridX(creationObject) - MachineShopSelectionSystem.getOccupiedMinGridX(creationObject);
		int occupiedHeight	= MachineShopSelectionSystem.getOccupiedMaxGridY(creationObject) - MachineShopSelectionSystem.getOccupiedMinGridY(creationObject);

		return occupiedWidth < GameEngine.m_designerSystem.m_mapWidth && occupiedHeight < GameEngine.m_designerSystem.m_mapHeight;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Stores the current design in the selected slot, or tells the player there is nothing to save.
	/// </summary>
	public void saveCreation()
	{
		CustomCreationDataObject bluePrint = createBluePrintFromDesignedObjects();

		PromptNotificationGUISystem notification = new PromptNotificationGUISystem(GameEngine.m_CameraSecondary);
		notification.createGUIPrefab();
		notification.setPosition(Vector3.back * 40.0f);

		if(bluePrint.m_dataObjects.Count == 0)
		{
			notification.setContentText(GameEngine.m_languageSystem.getNoObjectToSaveText());
			notification.showGUI();
			return;
		}

		// the blueprint helper always fills in slot 0
		bluePrint.m_slotIndex = m_selectedSlot;

		// The saving prompt has no button; it is taken down once the data is written.
		PromptSavingProgressGUISystem savingProgress = new PromptSavingProgressGUISystem(GameEngine.m_CameraSecondary);
		savingProgress.createGUIPrefab();
		savingProgress.showGUI();

		VELBELIX_FileIOSystem.saveLocalData_CustomCreationBlueprints(bluePrint);
		m_creationObjects[m_selectedSlot] = bluePrint;

		savingProgress.destroyGUI();

		notification.setContentText(GameEngine.m_languageSystem.getFileSavedText());
		notification.showGUI();

		GameEngine.m_audioSystem.playSaveCompleted();
		GameEngine.m_savingReminderSystem.clearChanges();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Replaces the design by the selected slot's machine; the design it replaces goes to the undo
	/// history first.
	/// </summary>
	public void loadCreation()
	{
		GameEngine.m_designerSystem.m_undoSystem.addCreationDataUponDestroyAll(createBluePrintFromDesignedObjects());

		buildCustomCreationFromBluePrint(m_creationObjects[m_selectedSlot]);

		GameEngine.m_savingReminderSystem.clearChanges();
		GameEngine.m_audioSystem.playLoadCompleted();

		m_stateMachine.changeState(m_stateClose, null);
	}
}
