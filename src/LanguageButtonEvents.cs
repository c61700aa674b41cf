using UnityEngine;

/// <summary>
/// Button handlers for the language screen: a pick sets and saves the language and marks it; close
/// goes back to the settings, whose texts follow the new language.
/// </summary>
public class LanguageButtonEvents : MonoBehaviour
{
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

	public void OnClickClose()
	{
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateSetting, null);

		GameEngine.m_audioSystem.playButtonClose();
	}

	// --------------------------------------------------------------------------

	private void pickLanguage(int language)
	{
		GameEngine.m_languageSystem.setLanguage(language);

		GameEngine.m_languageSystem.m_GUI.updateText();
		GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(GameEngine.m_languageSystem.getLanguageGUIActiveType());

		GameEngine.m_audioSystem.playButtonClick();
	}
}
