/*
 * Yes/No handler for the quit prompt. Yes tears down map-editor content, whether the editor is
 * running or only pending as the next state, then moves the game to pre-level selection. No
 * restores the screen the prompt came from. In design mode or settings, No also fires the
 * tutorial's setting-return event for the current world and level. Both buttons end by hiding the
 * shared quit GUI and playing a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptQuitButtonEvents : MonoBehaviour
{
	// ==========================================================================

	public void OnClickYes()
	{
		if( GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateMapEditor )
		{
			GameEngine.m_mapEditorSystem.m_stateMachine.changeState( GameEngine.m_mapEditorSystem.m_stateIdle );
			GameEngine.m_mapEditorSystem.removeAllObjects();
			GameEngine.m_mapEditorSystem.m_itemSelectionSystem.destroyItemDisplayList();

		}
		else if( GameEngine.m_stateMachine.m_nextState == GameEngine.m_stateMapEditor )
		{
			// Here the editor is only the pending next state. Its content and the tutorial action
			// guide are removed, and m_nextState is cleared before the state change below.
			GameEngine.m_mapEditorSystem.removeAllObjects();
			GameEngine.m_mapEditorSystem.m_itemSelectionSystem.destroyItemDisplayList();
            GameEngine.m_tutorialSystem.m_promptActionGuide.destroyGUI();
			GameEngine.m_stateMachine.m_nextState = null;
		}
		// Runs in every case, after any map-editor cleanup above.
		GameEngine.m_stateMachine.changeState( GameEngine.m_statePreLevelSelection );
        closePrompt();
        GameEngine.m_audioSystem.playButtonClick();

	}

    public void OnClickNo()
    {
        if (GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateMapEditor)
        {
            GameEngine.m_mapEditorSystem.showGUI();
            GameEngine.m_mapEditorSystem.m_itemSelectionSystem.destroyItemDisplayList();
            GameEngine.m_mapEditorSystem.m_GUI.hideItemDisplayName();
            GameEngine.m_mapEditorSystem.m_GUI.hideItemFrame();
            GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithCoin();
            GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithRealMoney();
            GameEngine.m_mapEditorSystem.m_stateMachine.changeState(GameEngine.m_mapEditorSystem.m_stateIdle);
            GameEngine.m_mapEditorSystem.m_GUI.resetButtonDisplayInactive();

        }
        else if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode)
        {
            // Changes to the state that is already current, re-entering design mode. The settings
            // branch below does the same for the setting state.
            GameEngine.m_stateMachine.changeState(GameEngine.m_stateDesignMode);
            int world = GameEngine.m_worldLevelSystem.m_currentWorld;
            int level = GameEngine.m_worldLevelSystem.m_currentLevel;
            GameEngine.m_tutorialSystem.triggerSettingReturnEvent(world, level);
        }
        else if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateSetting)
        {
            GameEngine.m_stateMachine.changeState(GameEngine.m_stateSetting);
            int world = GameEngine.m_worldLevelSystem.m_currentWorld;
            int level = GameEngine.m_worldLevelSystem.m_currentLevel;
            GameEngine.m_tutorialSystem.triggerSettingReturnEvent(world, level);
        }
        closePrompt();
        GameEngine.m_audioSystem.playButtonClose();

    }

	/// <summary>
	/// Hides the prompt instead of destroying it, because the quit prompt is a persistent scene
	/// object toggled through PromptQuitGUISystem.
	/// </summary>
	public void closePrompt()
	{
		GameEngine.m_promptQuitGUISystem.hideGUI();
	}
}
