/*
 * Shows the first-launch language picker on the given camera through the base class's Init, and
 * loads the active and inactive button sprites once in the constructor, unlike LanguageGUISystem,
 * which loads them in loadResources. showGUI labels the three buttons.
 * GameInitLanguageButtonEvents then calls updateButtonDisplayActive after each pick to repaint
 * them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The language picker of the first launch, prefab "GameInitLanguageGUI": one button per language
/// that has fonts, each labelled in its own language and font, and a confirm button.
/// updateButtonDisplayActive takes the language code itself (LanguageSystem.LANGUAGE_*); any
/// other code marks no button.
/// </summary>
public class GameInitLanguageGUISystem : PromptGUISystem
{
	/// <summary>
	/// Shared by all three buttons; each repaint hands one of these two sprites to every button.
	/// </summary>
	public Sprite m_sprite_button_active;
	public Sprite m_sprite_button_inactive;

	// ==========================================================================

	public GameInitLanguageGUISystem(Camera camera)
	{
		Init("GameInitLanguageGUI", camera);

		m_sprite_button_active = Resources.Load<Sprite>("button_language_active");
		m_sprite_button_inactive = Resources.Load<Sprite>("button_language_inactive");
	}

	// ==========================================================================

	public override void showGUI()
	{
		base.showGUI();

		Transform trans = m_prefabGUI.transform;
		// Labels are fixed native names rather than translated text, so each button reads the same
		// whatever language is current.
		setButtonLabel(trans.FindChild("Button_English"), "English", LanguageSystem.LANGUAGE_ENGLISH);
		setButtonLabel(trans.FindChild("Button_ChineseSimplified"), "简体中文", LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED);
		setButtonLabel(trans.FindChild("Button_ChineseTraditional"), "繁體中文", LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL);
	}

	// --------------------------------------------------------------------------

	public void updateButtonDisplayActive(int language)
	{
		Transform trans = m_prefabGUI.transform;

		// Every button is repainted on each call, with no stored selection. For example,
		// LANGUAGE_CHINESE_SIMPLIFIED gives that button the active sprite and the other two the
		// inactive one.
		trans.FindChild("Button_English").GetComponent<Image>().sprite = (language == LanguageSystem.LANGUAGE_ENGLISH) ? m_sprite_button_active : m_sprite_button_inactive;
		trans.FindChild("Button_ChineseSimplified").GetComponent<Image>().sprite = (language == LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED) ? m_sprite_button_active : m_sprite_button_inactive;
		trans.FindChild("Button_ChineseTraditional").GetComponent<Image>().sprite = (language == LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL) ? m_sprite_button_active : m_sprite_button_inactive;
	}

	// --------------------------------------------------------------------------

	private void setButtonLabel(Transform button, string label, int language)
	{
		Text text = button.GetComponentInChildren<Text>();
		text.text = label;
		// Uses the overload that takes the button's own language code, so each label gets a font
		// able to draw its own script, not the current language's font.
		GameEngine.m_languageSystem.setLanguageFont(language, text);
	}
}
