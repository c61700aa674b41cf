using UnityEngine;

/// <summary>
/// Buttons of the saving-reminder window: Yes opens the save screen, No goes on without saving.
/// </summary>
public class SavingReminderButtonEvents : MonoBehaviour
{
	// ==========================================================================

	public void OnClickYes()
	{
		GameEngine.m_savingReminderSystem.openSaveScreen();
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickNo()
	{
		GameEngine.m_savingReminderSystem.clearChanges();
		GameEngine.m_audioSystem.playButtonClose();
	}
}
