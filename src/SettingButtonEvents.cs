using UnityEngine;

/// <summary>
/// Button handlers for the settings screen. The switches take effect at once and are saved.
/// </summary>
public class SettingButtonEvents : MonoBehaviour
{
	public void OnClickAudioFx()
	{
		GameEngine.m_bAudioEffect = !GameEngine.m_bAudioEffect;
		SettingGUISystem.saveAudioEffect();

		GameEngine.m_settingGUISystem.updateText();
		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// One switch for both effects: "Slow / Beauty" turns water and shadow effects on, "Fast / Ugly"
	/// turns them off.
	/// </summary>
	public void OnClickPerformance()
	{
		GameEngine.m_system_water_effect = !GameEngine.m_system_water_effect;
		GameEngine.m_system_shadow_effect = GameEngine.m_system_water_effect;
		VELBELIX_FileIOSystem.saveLocalData_WaterEffect();
		VELBELIX_FileIOSystem.saveLocalData_ShadowEffect();

		GameEngine.m_settingGUISystem.updateText();
		GameEngine.m_audioSystem.playButtonClick();
	}

	// --------------------------------------------------------------------------

	public void OnClickLanguage()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLanguage, null);
	}

	// --------------------------------------------------------------------------

	public void OnClickFacebook()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_webApplicationSystem.followFacebook();
	}

	public void OnClickTwitter()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_webApplicationSystem.followTwitter();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Asks whether to leave the game (ExitGameButtonEvents answers).
	/// </summary>
	public void OnClickExit()
	{
		GameEngine.m_audioSystem.playButtonClick();

		GameEngine.m_exitGameGUISystem = new ExitGameGUISystem(GameEngine.m_CameraSecondary);
		GameEngine.m_exitGameGUISystem.createGUIPrefab();
		GameEngine.m_exitGameGUISystem.setPosition(Vector3.back * 40.0f);
		GameEngine.m_exitGameGUISystem.showGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Asks whether to quit to level selection; the game stays in the settings state, which
	/// PromptQuitButtonEvents handles.
	/// </summary>
	public void OnClickQuit()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_promptQuitGUISystem.showGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Back to where the settings were opened from. Design mode is entered again and gets its
	/// parts list back, and the tutorial is told of the return, as after the quit prompt.
	/// </summary>
	public void OnClickClose()
	{
		GameEngine.m_audioSystem.playButtonClose();

		State returnState = GameEngine.m_settingGUISystem.m_returnState;
		GameEngine.m_stateMachine.changeState(returnState, null);

		if(returnState == GameEngine.m_stateDesignMode)
		{
			GameEngine.m_itemSelectionSystem.showItemDisplayList();
			if(GameEngine.m_itemSelectionSystem.m_displayList.Count > 0)
			{
				GameEngine.m_menuGUISystem.showItemDisplayFrame();
			}
			else
			{
				GameEngine.m_menuGUISystem.hideItemDisplayFrame();
			}

			GameEngine.m_tutorialSystem.triggerSettingReturnEvent(GameEngine.m_worldLevelSystem.m_currentWorld, GameEngine.m_worldLevelSystem.m_currentLevel);
		}
	}
}
