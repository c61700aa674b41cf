/*
 * Overwrite-confirmation handler for saving a custom creation. Yes moves custom creation to its
 * save-confirmed state and No moves it back to its save state. Both destroy the prompt's root
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptSaveButtonEvents : MonoBehaviour 
{
    public void OnClickYes()
    {
        GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateSaveConfirmed, null);
        GameEngine.m_audioSystem.playButtonClick();
        Destroy(transform.root.gameObject);
    }

    public void OnClickNo()
    {
		GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateSave, null);
        GameEngine.m_audioSystem.playButtonClose();
        Destroy(transform.root.gameObject);
    }
}
