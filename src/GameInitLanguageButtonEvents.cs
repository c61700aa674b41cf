using UnityEngine;

/// <summary>
/// Button handlers for the first-launch language picker. A pick sets and saves the language and
/// marks its button. Confirm records the picker as done, so later launches skip it, and starts
/// preloading.
/// </summary>
public class GameInitLanguageButtonEvents : MonoBehaviour
{
	/// <summary>
	/// game_init shows the picker while the saved prompt count is below 2.
	/// </summary>
	public const int LANGUAGE_PROMPTS_DONE = 2;

	// ==========================================================================

	public void OnClickEnglish()
	{
		pickLanguage(LanguageSystem.LANGUAGE_ENGLISH);
	}

	public void OnClickChineseSimplified()
	{
		pickLanguage(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED);
	}

	public void OnClickChineseTraditional()
	{
		pickLanguage(LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL);
	}

	public void OnClickConfirm()
	{
		VELBELIX_FileIOSystem.saveLocalData_LanguagePromptsNumber(LANGUAGE_PROMPTS_DONE);

		GameEngine.m_gameInitLanguageGUISystem.destroyGUI();

		GameEngine.m_audioSystem.playButtonClick();

		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreloading, null);
	}

	// --------------------------------------------------------------------------

	private void pickLanguage(int language)
	{
		GameEngine.m_languageSystem.setLanguage(language);

		GameEngine.m_gameInitLanguageGUISystem.updateButtonDisplayActive(language);

		GameEngine.m_audioSystem.playButtonClick();
	}
}
