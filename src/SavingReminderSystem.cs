using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Remembers whether the machine was changed since it was last saved or loaded. A result or
/// reward screen that finds unsaved changes diverts to the saving-reminder state, whose window
/// offers the save screen (Yes) or to go on without saving (No); either way, once the changes
/// are saved or dropped, the diverted screen is entered again.
/// </summary>
public class SavingReminderSystem
{
	public bool m_bChangesMade;

	// the reminder window (PromptSavingReminderGUI, its buttons carry SavingReminderButtonEvents)
	public PromptGUISystem m_GUI;

	// the screen that diverted to the reminder, entered again when it is done
	public State m_divertedState;

	// --------------------------------------------------------------------------

	public SavingReminderSystem()
	{
	}

	public void Init()
	{
		m_bChangesMade = false;
		m_divertedState = null;

		m_GUI = new PromptGUISystem();
		m_GUI.Init("PromptSavingReminderGUI", GameEngine.m_CameraSecondary);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A design change: the machine now differs from what was saved.
	/// </summary>
	public void markChanges()
	{
		m_bChangesMade = true;
	}

	/// <summary>
	/// The machine was saved or loaded, or the player chose not to save. When the reminder is up,
	/// the screen that diverted to it goes on.
	/// </summary>
	public void clearChanges()
	{
		m_bChangesMade = false;

		if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateSavingReminder)
		{
			m_GUI.destroyGUI();
			GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
			GameEngine.m_stateMachine.changeState(m_divertedState, null);
		}
	}

	/// <summary>
	/// Saving is asked for only when there are changes and a machine to save.
	/// </summary>
	public bool checkChangesSavingRequired()
	{
		return m_bChangesMade && GameEngine.m_designerSystem.m_designedObjects.Count > 0;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Runs in the reminder state's entry, so the previous state is the screen that diverted.
	/// </summary>
	public void showReminderWindow()
	{
		m_divertedState = GameEngine.m_stateMachine.m_prevState;
		openWindow();
	}

	private void openWindow()
	{
		// The grid waits under the window.
		GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_statePrompt, null);

		m_GUI.createGUIPrefab();
		m_GUI.showGUI();
		m_GUI.setPosition(Vector3.back * 40.0f);

		Text text = m_GUI.m_prefabGUI.GetComponentInChildren<Text>();
		text.text = GameEngine.m_languageSystem.getSavingReminderText();
		GameEngine.m_languageSystem.setLanguageFont(text);
	}

	/// <summary>
	/// Yes: the save-slot screen opens under the reminder state; the designer drives it from there.
	/// </summary>
	public void openSaveScreen()
	{
		m_GUI.destroyGUI();
		GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateCustomCreation, null);
		GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateSave, null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Called each frame: a save screen closed without saving brings the reminder window back.
	/// </summary>
	public void Update()
	{
		if(GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateSavingReminder || m_GUI.m_prefabGUI != null)
		{
			return;
		}

		if(GameEngine.m_customCreationSystem.m_stateMachine.m_currentState == GameEngine.m_customCreationSystem.m_stateIdle)
		{
			openWindow();
		}
	}
}
