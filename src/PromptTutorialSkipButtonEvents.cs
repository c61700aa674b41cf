/*
 * Confirms skipping the tutorial. It sets the global skip flag, idles the tutorial state machine
 * and tidies the UI for the current game state. It then destroys the narrator GUI, plays the close
 * sound and destroys the prompt.
 */
using UnityEngine;

public class PromptTutorialSkipButtonEvents : MonoBehaviour
{
    // ==========================================================================

    public void OnClickYes()
    {
        GameEngine.m_bSkipTutorial = true;
        GameEngine.m_tutorialSystem.m_stateMachine.changeState(GameEngine.m_tutorialSystem.m_stateIdle);
        if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode)
        {
            // In design mode, the designer menu comes back and both the designer and controller
            // state machines go idle, with the controller GUI hidden.
            GameEngine.m_menuGUISystem.showMenuForDesignerState();
            GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle);
            GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle);
            GameEngine.m_controllerGUISystem.hideGUI();
        }
        else if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRunSimulation)
        {
            // During a simulation, the simulation menu is hidden and the pause and recorder
            // buttons are shown.
            GameEngine.m_menuGUISystem.hideMenuGUIForSimulation();
            GameEngine.m_menuGUISystem.showSimPauseButton();
            GameEngine.m_menuGUISystem.showButtonRecorder();
        }


        GameEngine.m_narratorSystem.m_gui.destroyGUI();
        GameEngine.m_audioSystem.playButtonClose();
        Destroy(transform.root.gameObject);
    }


    // ==========================================================================
}
