/*
 * Opens the language screen on the secondary camera and rewrites its texts every time it is shown.
 * The two sprites stay null until loadResources runs, so that call must come before
 * updateButtonDisplayActive. After each pick, LanguageButtonEvents calls updateText and then
 * updateButtonDisplayActive, so the title and the marked button follow the new language at once.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The language screen opened from the settings (state_language), prefab "LanguageGUI". It lists
/// the languages that have fonts, each button labelled in its own language and font, and marks
/// the current one. updateButtonDisplayActive takes LanguageSystem.getLanguageGUIActiveType codes
/// (100 English, 200 Simplified Chinese, 300 Traditional Chinese).
/// </summary>
public class LanguageGUISystem : PromptGUISystem
{
	public Sprite m_sprite_button_active;
	public Sprite m_sprite_button_inactive;

	// ==========================================================================

	public LanguageGUISystem()
	{
		// Reads the camera from GameEngine at construction time, so GameEngine.m_CameraSecondary
		// must already be set.
		Init("LanguageGUI", GameEngine.m_CameraSecondary);
	}

	// ==========================================================================

	public void loadResources()
	{
		// Same sprite resources as the first-launch picker, so both screens mark a language the
		// same way.
		m_sprite_button_active = Resources.Load<Sprite>("button_language_active");
		m_sprite_button_inactive = Resources.Load<Sprite>("button_language_inactive");
	}

	// --------------------------------------------------------------------------

	public override void showGUI()
	{
		base.showGUI();
		// Refreshing on every show keeps the title in step with a language change made since the
		// screen was last open.
		updateText();
	}

	// --------------------------------------------------------------------------

	public void updateText()
	{
		Transform trans = m_prefabGUI.transform;

		// Only the title follows the current language: its text comes from getLanguageText and its
		// font from the one-argument setLanguageFont, while the buttons keep fixed labels.
		Text title = trans.FindChild("Title").GetComponent<Text>();
		title.text = GameEngine.m_languageSystem.getLanguageText();
		GameEngine.m_languageSystem.setLanguageFont(title);

		setButtonLabel(trans.FindChild("Button_English"), "English", LanguageSystem.LANGUAGE_ENGLISH);
		setButtonLabel(trans.FindChild("Button_ChineseSimplified"), "简体中文", LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED);
		setButtonLabel(trans.FindChild("Button_ChineseTraditional"), "繁體中文", LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL);
	}

	// --------------------------------------------------------------------------

	public void updateButtonDisplayActive(int guiType)
	{
		Transform trans = m_prefabGUI.transform;

		// Compares against the literal codes from getLanguageGUIActiveType, not the LANGUAGE_*
		// constants. For example, 200 marks Simplified Chinese and unmarks the other two; a code
		// outside 100, 200 and 300 marks none.
		trans.FindChild("Button_English").GetComponent<Image>().sprite = (guiType == 100) ? m_sprite_button_active : m_sprite_button_inactive;
		trans.FindChild("Button_ChineseSimplified").GetComponent<Image>().sprite = (guiType == 200) ? m_sprite_button_active : m_sprite_button_inactive;
		trans.FindChild("Button_ChineseTraditional").GetComponent<Image>().sprite = (guiType == 300) ? m_sprite_button_active : m_sprite_button_inactive;
	}

	// --------------------------------------------------------------------------

	private void setButtonLabel(Transform button, string label, int language)
	{
		Text text = button.GetComponentInChildren<Text>();
		text.text = label;
		// The button's own language code picks the font, so each native label renders in its own
		// script.
		GameEngine.m_languageSystem.setLanguageFont(language, text);
	}
}
