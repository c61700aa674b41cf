using UnityEngine;

/// <summary>
/// Button handlers of the design menu (MenuGUI). They act in design mode only; quit also works
/// during a run, and stop only there.
/// </summary>
public class MenuButtonEvents : MonoBehaviour
{
	// ==========================================================================

	private static bool checkDesignMode()
	{
		return GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode;
	}

	private static void changeDesignerState(State state)
	{
		GameEngine.m_designerSystem.m_stateMachine.changeState(state, null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Starts the run. The design is kept in GameEngine.m_tempSavedCreationObject, from which
	/// Replay builds it again.
	/// </summary>
	public void OnClickPlay()
	{
		if(!checkDesignMode())
		{
			return;
		}

		changeDesignerState(GameEngine.m_designerSystem.m_stateIdle);
		GameEngine.m_tempSavedCreationObject = CustomCreationDesignedSelectionSystem.createBluePrintFromDesignedObjects();
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();

		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateRunSimulation);
	}

	/// <summary>
	/// The run's stop button: back to design mode with the machine built again on its cells, where
	/// it stood before the run (the world reloads the level as design mode begins).
	/// </summary>
	public void OnClickStop()
	{
		State mainState = GameEngine.m_stateMachine.m_currentState;
		if(mainState != GameEngine.m_stateRunSimulation && mainState != GameEngine.m_stateRacing)
		{
			return;
		}

		GameEngine.m_designerSystem.DestroyAllDesignedObjects();
		GameEngine.m_designerSystem.updateMapDisplay();

		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreDesignMode);
	}

	public void OnClickUndo()
	{
		if(!checkDesignMode() || !GameEngine.m_designerSystem.m_undoSystem.checkUndoStepsAvailable())
		{
			return;
		}

		GameEngine.m_designerSystem.m_undoSystem.undoStep();
		GameEngine.m_audioSystem.playUndo();
		GameEngine.m_savingReminderSystem.markChanges();
	}

	/// <summary>
	/// Asks whether to discard the machine; the prompt's buttons bring design mode back.
	/// </summary>
	public void OnClickTrash()
	{
		if(!checkDesignMode() || GameEngine.m_designerSystem.m_designedObjects.Count == 0)
		{
			return;
		}

		changeDesignerState(GameEngine.m_designerSystem.m_statePrompt);
		GameEngine.m_menuGUISystem.hideAllMenuGUI();
		GameEngine.m_itemSelectionSystem.destroyItemDisplayList();

		PromptThrashGUISystem prompt = new PromptThrashGUISystem(GameEngine.m_CameraSecondary);
		prompt.createGUIPrefab();
		prompt.showGUI();
		prompt.setPosition(Vector3.back * 40.0f);

		GameEngine.m_audioSystem.playButtonClick();
	}

	/// <summary>
	/// Remove mode on or off: while it is on, a tap on a part removes it.
	/// </summary>
	public void OnClickRemove()
	{
		if(!checkDesignMode())
		{
			return;
		}

		if(GameEngine.m_designerSystem.m_stateMachine.m_currentState == GameEngine.m_designerSystem.m_stateRemove)
		{
			changeDesignerState(GameEngine.m_designerSystem.m_stateIdle);
		}
		else
		{
			changeDesignerState(GameEngine.m_designerSystem.m_stateRemove);
		}
		GameEngine.m_audioSystem.playButtonClick();
	}

	/// <summary>
	/// Controller mode on or off: while it is on, a tap on a part opens its button bindings.
	/// </summary>
	public void OnClickController()
	{
		if(!checkDesignMode())
		{
			return;
		}

		if(GameEngine.m_designerSystem.m_stateMachine.m_currentState == GameEngine.m_designerSystem.m_stateController)
		{
			changeDesignerState(GameEngine.m_designerSystem.m_stateIdle);
			// the parts list comes back
			GameEngine.m_menuGUISystem.showMenuForDesignerState();
		}
		else
		{
			changeDesignerState(GameEngine.m_designerSystem.m_stateController);
		}
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickMachineShop()
	{
		if(!checkDesignMode())
		{
			return;
		}

		changeDesignerState(GameEngine.m_designerSystem.m_stateMachineShop);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickShop()
	{
		if(!checkDesignMode())
		{
			return;
		}

		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateShopping);
	}

	public void OnClickSave()
	{
		openCustomCreation(GameEngine.m_customCreationSystem.m_stateSave);
	}

	public void OnClickLoad()
	{
		openCustomCreation(GameEngine.m_customCreationSystem.m_stateLoad);
	}

	private void openCustomCreation(State customCreationState)
	{
		if(!checkDesignMode())
		{
			return;
		}

		changeDesignerState(GameEngine.m_designerSystem.m_stateCustomCreation);
		GameEngine.m_customCreationSystem.m_stateMachine.changeState(customCreationState, null);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickSetting()
	{
		if(!checkDesignMode())
		{
			return;
		}

		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateSetting);
	}

	/// <summary>
	/// Shows the quit prompt. In design mode the grid waits under it; a run goes on.
	/// </summary>
	public void OnClickQuit()
	{
		State mainState = GameEngine.m_stateMachine.m_currentState;
		if(mainState == GameEngine.m_stateDesignMode)
		{
			changeDesignerState(GameEngine.m_designerSystem.m_statePrompt);
			GameEngine.m_menuGUISystem.hideAllMenuGUI();
			GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
		}
		else if(mainState != GameEngine.m_stateRunSimulation && mainState != GameEngine.m_stateRacing)
		{
			return;
		}

		GameEngine.m_promptQuitGUISystem.showGUI();
		GameEngine.m_audioSystem.playButtonClick();
	}
}
