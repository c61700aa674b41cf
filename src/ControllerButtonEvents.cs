using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Button handlers of the controller panel (ControllerGUI). In design mode they bind the selected
/// part's operations to the buttons ControllerBtn0..7 (the button is the object this component is
/// on); during a run, pressing and releasing ControllerBtn0..7 drives the parts bound to it.
/// </summary>
public class ControllerButtonEvents : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	// pressed during a run and not yet let go
	private bool m_bHeld;

	// ==========================================================================
	// Binding (design mode)

	public void OnClickOperationA()
	{
		selectOperation(0);
	}

	public void OnClickOperationB()
	{
		selectOperation(1);
	}

	private void selectOperation(int operationID)
	{
		ControllerSystem controllerSystem = GameEngine.m_controllerSystem;
		if(controllerSystem.m_stateMachine.m_currentState != controllerSystem.m_stateSelectOperation &&
		   controllerSystem.m_stateMachine.m_currentState != controllerSystem.m_stateSelectInput)
		{
			return;
		}

		controllerSystem.m_controllerSelectedOperationID = operationID;
		controllerSystem.m_stateMachine.changeState(controllerSystem.m_stateSelectInput, null);
		GameEngine.m_audioSystem.playButtonClick();
	}

	/// <summary>
	/// ControllerBtn0..7 while an operation is chosen: the button drives that operation, shown on
	/// the part, and the panel goes back to the part's operations.
	/// </summary>
	public void OnClickControllerButton()
	{
		ControllerSystem controllerSystem = GameEngine.m_controllerSystem;
		if(controllerSystem.m_stateMachine.m_currentState != controllerSystem.m_stateSelectInput)
		{
			return;
		}

		controllerSystem.generateControllerInput(gameObject.name);
		GameEngine.m_audioSystem.playControllerSet();
		GameEngine.m_savingReminderSystem.markChanges();
		controllerSystem.m_stateMachine.changeState(controllerSystem.m_stateSelectOperation, null);
	}

	public void OnClickDelete()
	{
		ControllerSystem controllerSystem = GameEngine.m_controllerSystem;
		if(controllerSystem.m_stateMachine.m_currentState != controllerSystem.m_stateSelectInput)
		{
			return;
		}

		controllerSystem.m_stateMachine.changeState(controllerSystem.m_stateDeleteInput, null);
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_savingReminderSystem.markChanges();
	}

	/// <summary>
	/// Closes the part's panel: back to picking parts, with the menu.
	/// </summary>
	public void OnClickClose()
	{
		ControllerSystem controllerSystem = GameEngine.m_controllerSystem;
		if(controllerSystem.m_stateMachine.m_currentState != controllerSystem.m_stateSelectOperation &&
		   controllerSystem.m_stateMachine.m_currentState != controllerSystem.m_stateSelectInput)
		{
			return;
		}

		GameEngine.m_controllerGUISystem.hideGUI();
		controllerSystem.m_stateMachine.changeState(controllerSystem.m_stateSelectParts, null);
		GameEngine.m_menuGUISystem.showMenuForDesignerState();
		GameEngine.m_audioSystem.playButtonClose();
	}

	// ==========================================================================
	// Run

	public void OnClickView()
	{
		GameEngine.m_bControllerView = !GameEngine.m_bControllerView;
		GameEngine.m_controllerSystem.updateAllComponentControllerDisplay();
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickTrack()
	{
		GameEngine.m_bCameraTracking = !GameEngine.m_bCameraTracking;
		if(GameEngine.m_bCameraTracking)
		{
			GameEngine.m_controllerGUISystem.displayTrackButtonActive();
		}
		else
		{
			GameEngine.m_controllerGUISystem.displayTrackButtonInactive();
		}
		GameEngine.m_audioSystem.playCameraTracking();
	}

	public void OnClickMode()
	{
		GameEngine.m_controllerSystem.changeControllerMode();
		GameEngine.m_audioSystem.playChangeController();
	}

	// --------------------------------------------------------------------------

	private static bool checkRunning()
	{
		State mainState = GameEngine.m_stateMachine.m_currentState;
		return mainState == GameEngine.m_stateRunSimulation || mainState == GameEngine.m_stateRacing;
	}

	/// <summary>
	/// A held button drives its parts on every physics step, as a joystick knob resting on a button
	/// does; the parts stop by themselves once it is let go.
	/// </summary>
	public void FixedUpdate()
	{
		if(!checkRunning())
		{
			m_bHeld = false;
			return;
		}

		if(m_bHeld && !GameEngine.m_bGamePause)
		{
			GameEngine.m_controllerSystem.triggerControlEvent(gameObject.name);
		}
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		if(checkRunning() && !GameEngine.m_bGamePause && GameEngine.m_bAllowControllerTrigger)
		{
			m_bHeld = true;
			GameEngine.m_controllerSystem.triggerControlEvent(gameObject.name);
			GameEngine.m_audioSystem.playControllerNormal();
		}
	}

	/// <summary>
	/// A release always goes through, so no part stays driven after a pause began.
	/// </summary>
	public void OnPointerUp(PointerEventData eventData)
	{
		m_bHeld = false;
		if(checkRunning())
		{
			GameEngine.m_controllerSystem.untriggerControlEvent(gameObject.name);
		}
	}
}
