/*
 * Tracks the active language as an integer code, applies a matching font and text settings to
 * Unity UI Text components, and wraps strings in rich-text color tags. Init sets the default
 * language, loads fonts into static fields that every instance shares, and then creates and loads
 * the LanguageGUISystem. The setLanguageFont methods read those fonts, so Init should run before
 * them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LanguageSystem{

	public const int LANGUAGE_ENGLISH = 100;
	public const int LANGUAGE_CHINESE_SIMPLIFIED = 1000;
	public const int LANGUAGE_CHINESE_TRADITIONAL = 1100;
	public const int LANGUAGE_JAPANESE = 2000;
	public const int LANGUAGE_FRENCH = 3000;

	/// <summary>
	/// These fonts are static, so fonts loaded by one instance serve all instances.
	/// </summary>
	public static Font m_fontEnglish;
	public static Font m_fontChineseSimplified;
	public static Font m_fontChineseTraditional;
	public static Font m_fontJapanese;



	public int m_currentLanguage;
	public LanguageGUISystem m_GUI;

	public LanguageSystem()
	{

	}





	public void loadResources()
	{
		m_fontEnglish = Resources.Load<Font> ("Font/EnglishFont");
		m_fontChineseSimplified = Resources.Load<Font> ("Font/ChineseSimplifiedFont");
		m_fontChineseTraditional = Resources.Load<Font> ("Font/ChineseTraditionalFont");
	}





	public void Init()
	{
		// Traditional Chinese is the default until setLanguage is called.
		m_currentLanguage = LANGUAGE_CHINESE_TRADITIONAL;

		loadResources ();

		m_GUI = new LanguageGUISystem ();
		m_GUI.loadResources ();
	}

	public void setLanguage(int language)
	{
		// Codes not listed here fall back to English, so setLanguage(42) stores 100.
		switch (language) {
		case LANGUAGE_ENGLISH:
		case LANGUAGE_CHINESE_SIMPLIFIED:
		case LANGUAGE_CHINESE_TRADITIONAL:
		case LANGUAGE_JAPANESE:
		case LANGUAGE_FRENCH:break;
		default:
			language = LANGUAGE_ENGLISH;
			break;
		}

		m_currentLanguage = language;

		// This call comes after the assignment, so the validated code is already current when it
		// runs.
		VELBELIX_FileIOSystem.saveLocalData_LanguagePreference ();
	}      

	public int getLanguage()
	{
		return m_currentLanguage;
	}     

	public int getLanguageGUIActiveType()
	{
		// The result stays 0 for Japanese, French or any other code.
		int returnValue = 0;
		if (m_currentLanguage == LANGUAGE_ENGLISH) {
			returnValue = LANGUAGE_ENGLISH;
		} else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			returnValue = 200;
		} else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			returnValue = 300;
		}
		return returnValue;
	}   





	/// <summary>
	/// Uses the current language; a code with no branch, such as French, leaves the Text unchanged.
	/// </summary>
	public Text setLanguageFont(Text text)
	{
		if (m_currentLanguage == LANGUAGE_ENGLISH) {
			text.font = m_fontEnglish;
			text.lineSpacing = 0.75f;
		} else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED) {
			text.font = m_fontChineseSimplified;
			text.lineSpacing = 1;
		} else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL) {
			text.font = m_fontChineseTraditional;
			text.lineSpacing = 1;
		} else if (m_currentLanguage == LANGUAGE_JAPANESE) {
			text.font = m_fontJapanese;
			text.lineSpacing = 0.75f;
		}
		return text;
	}

	/// <summary>
	/// Uses the same mapping for an explicit code, and also sets size 20 for each listed language,
	/// with bold only for Japanese.
	/// </summary>
	public Text setLanguageFont(int language,Text text)
	{
		if (language == LANGUAGE_ENGLISH) {
			text.font = m_fontEnglish;
			text.lineSpacing = 0.75f;
			text.fontSize = 20;
			text.fontStyle = FontStyle.Normal;
		} else if (language == LANGUAGE_CHINESE_SIMPLIFIED) {
			text.font = m_fontChineseSimplified;
			text.lineSpacing = 1;
			text.fontSize = 20;
			text.fontStyle = FontStyle.Normal;
		} else if (language == LANGUAGE_CHINESE_TRADITIONAL) {
			text.font = m_fontChineseTraditional;
			text.lineSpacing = 1;
			text.fontSize = 20;
			text.fontStyle = FontStyle.Normal;
		} else if (language == LANGUAGE_JAPANESE) {
			text.font = m_fontJapanese;
			text.lineSpacing = 0.75f;
			text.fontSize = 20;
			text.fontStyle = FontStyle.Bold;
		}
		return text;
	} 

	public string getHighlightedText(string text)
	{
		// This is a Unity rich-text tag, so "Go" becomes "<color=#ffdd55ff>Go</color>".
		string highlightedText = "<color=#ffdd55ff>";
		highlightedText += text;
		highlightedText += "</color>";

		return highlightedText;
	}


}
