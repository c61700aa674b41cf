/*
 * Handles the not-enough-space prompt. Its Yes click plays the close sound, destroys the prompt's
 * root object and sends the user back to a state chosen by the designer's current state.
 */
using UnityEngine;
using UnityEngine.UI;

public class PromptNotEnoughSpaceButtonEvents : MonoBehaviour
{
	public void OnClickYes()
	{
        GameEngine.m_audioSystem.playButtonClose();
        Destroy( transform.root.gameObject );
        // In the designer's shop state, the machine shop returns to its use state. Otherwise
        // custom creation reloads and shows its close button.
        if(GameEngine.m_designerSystem.m_stateMachine.m_currentState == GameEngine.m_designerSystem.m_stateMachineShop)
        {
            GameEngine.m_machineShopSystem.m_stateMachine.changeState(GameEngine.m_machineShopSystem.m_stateUse, null);
        }
        else
        {
            GameEngine.m_customCreationSystem.m_stateMachine.changeState(GameEngine.m_customCreationSystem.m_stateLoad, null);
            GameEngine.m_customCreationSystem.m_GUI.showCloseButton();
        }        
	}
}
