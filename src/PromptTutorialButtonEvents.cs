/*
 * Tutorial prompt handler. Yes advances the tutorial state machine to whatever state it holds as
 * next, plays the click sound and destroys the prompt.
 */
using UnityEngine;

public class PromptTutorialButtonEvents : MonoBehaviour
{
    // ==========================================================================

    public void OnClickYes()
    {
        GameEngine.m_tutorialSystem.m_stateMachine.changeState(GameEngine.m_tutorialSystem.m_stateMachine.m_nextState);
        GameEngine.m_audioSystem.playButtonClick();
        Destroy(transform.root.gameObject);
    }
    

    // ==========================================================================
}
