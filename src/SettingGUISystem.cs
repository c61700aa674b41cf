using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The settings screen (state_setting), prefab "SettingGUI", built on its first show and kept.
/// Buttons: sound effects and performance (water and shadow effects) toggles, language, follow on
/// Facebook / Twitter, exit game, quit to level selection, close. The labels follow the current
/// language on every show, and the career statistics are refreshed every frame while it is open.
/// Close returns to the state the screen was opened from (m_returnState).
/// </summary>
public class SettingGUISystem : PromptGUISystem
{
	/// <summary>
	/// VELBELIX_FileIOSystem has no saver for the sound-effects switch, so it is kept under this key
	/// of the same encrypted store.
	/// </summary>
	public const string AUDIO_EFFECT_KEY = "_XIDOEYCUI2FHQZAFXNEIQCM_";

	public Sprite m_sprite_toggle_on;
	public Sprite m_sprite_toggle_off;

	public State m_returnState;

	// ==========================================================================

	public SettingGUISystem()
	{
		Init("SettingGUI", GameEngine.m_CameraSecondary);

		m_sprite_toggle_on = Resources.Load<Sprite>("button_setting_on");
		m_sprite_toggle_off = Resources.Load<Sprite>("button_setting_off");
	}

	// ==========================================================================

	/// <summary>
	/// Called from the setting entry. Coming back from the language screen, or entering again after
	/// the quit prompt, keeps the state the screen was first opened from.
	/// </summary>
	public override void showGUI()
	{
		State prevState = GameEngine.m_stateMachine.m_prevState;
		if(prevState != GameEngine.m_stateLanguage && prevState != GameEngine.m_stateSetting)
		{
			m_returnState = prevState;
		}

		if(m_prefabGUI == null)
		{
			createGUIPrefab();
			m_prefabGUI.transform.position = new Vector3(0.0f, 0.0f, -10.0f);
		}

		base.showGUI();
		updateText();
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		getText("CareerStats1").text = GameEngine.m_languageSystem.getCareerStatsText1();
		getText("CareerStats2").text = GameEngine.m_languageSystem.getCareerStatsText2();
	}

	// --------------------------------------------------------------------------

	public void updateText()
	{
		setText("Button_AudioFx", GameEngine.m_languageSystem.getAudioFxText());
		setText("Button_Performance", GameEngine.m_languageSystem.getPerformanceText());
		setText("Button_Language", GameEngine.m_languageSystem.getLanguageText());
		setText("Button_Facebook", GameEngine.m_languageSystem.getFacebookText());
		setText("Button_Twitter", GameEngine.m_languageSystem.getTwitterText());
		setText("Button_Exit", GameEngine.m_languageSystem.getExitText());

		GameEngine.m_languageSystem.setLanguageFont(getText("CareerStats1"));
		GameEngine.m_languageSystem.setLanguageFont(getText("CareerStats2"));
		Update();

		setToggle("Button_AudioFx", GameEngine.m_bAudioEffect);
		setToggle("Button_Performance", GameEngine.m_system_water_effect);
	}

	// --------------------------------------------------------------------------

	public static void saveAudioEffect()
	{
		FileIOSystem.saveBooleanData(AUDIO_EFFECT_KEY, GameEngine.m_bAudioEffect);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Sound stays on until the player has switched it once.
	/// </summary>
	public static void loadAudioEffect()
	{
		GameEngine.m_bAudioEffect = !PlayerPrefs.HasKey(AUDIO_EFFECT_KEY) || FileIOSystem.loadBooleanData(AUDIO_EFFECT_KEY);
	}

	// --------------------------------------------------------------------------

	private void setText(string child, string content)
	{
		Text text = getText(child);
		text.text = content;
		GameEngine.m_languageSystem.setLanguageFont(text);
	}

	// --------------------------------------------------------------------------

	private void setToggle(string button, bool bOn)
	{
		m_prefabGUI.transform.FindChild(button).GetComponent<Image>().sprite = bOn ? m_sprite_toggle_on : m_sprite_toggle_off;
	}

	// --------------------------------------------------------------------------

	private Text getText(string child)
	{
		return m_prefabGUI.transform.FindChild(child).GetComponentInChildren<Text>();
	}
}
