using UnityEngine;

/// <summary>
/// The GIF recorder. No frames are captured here: stopAndSave starts an export that completes after
/// SAVE_DURATION progress updates, while a prompt shows the progress. Between exports the recorder
/// is paused.
/// </summary>
public class GIFRecorderSystem
{
	public const int SAVE_DURATION = 30;

	public bool m_bPaused;
	public bool m_bSavedCompleted;
	public int m_saveProgress;

	public PromptNotificationGUISystem m_waitGUI;

	// ==========================================================================

	public GIFRecorderSystem()
	{
		m_bPaused = true;
		m_bSavedCompleted = false;
		m_saveProgress = 0;
	}

	// --------------------------------------------------------------------------

	public void stopAndSave()
	{
		m_bPaused = false;
		m_bSavedCompleted = false;
		m_saveProgress = 0;
	}

	public bool isPaused()
	{
		return m_bPaused;
	}

	public bool isSavedCompleted()
	{
		return m_bSavedCompleted;
	}

	// --------------------------------------------------------------------------

	public void showWaitForRecordingGUI()
	{
		if(m_waitGUI == null)
		{
			m_waitGUI = new PromptNotificationGUISystem(GameEngine.m_CameraSecondary);
		}

		m_waitGUI.createGUIPrefab();
		m_waitGUI.showGUI();
		m_waitGUI.setContentText(GameEngine.m_languageSystem.getGIFWaitForRecordingText());
	}

	public void hideWaitForRecordingGUI()
	{
		if(m_waitGUI == null)
		{
			return;
		}

		m_waitGUI.destroyGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// One export step; the last one completes the save and pauses the recorder.
	/// </summary>
	public void updateWaitForRecordingProgress()
	{
		m_saveProgress++;

		int percent = m_saveProgress * 100 / SAVE_DURATION;
		m_waitGUI.setContentText(GameEngine.m_languageSystem.getRecorderSavingText() + " " + percent + "%");

		if(m_saveProgress >= SAVE_DURATION)
		{
			m_bSavedCompleted = true;
			m_bPaused = true;
		}
	}
}
