using UnityEngine;

/// <summary>
/// Buttons of the demo GUI: the demo button in the shop, and reset and close of a running demo.
/// </summary>
public class DemoButtonEvents : MonoBehaviour
{
	// ==========================================================================

	public void OnClickDemo()
	{
		if(GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateShopping)
		{
			return;
		}

		GameEngine.m_demoSystem.m_stateMachine.changeState(GameEngine.m_demoSystem.m_statePlay, null);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickReset()
	{
		if(GameEngine.m_demoSystem.m_stateMachine.m_currentState != GameEngine.m_demoSystem.m_statePlay)
		{
			return;
		}

		GameEngine.m_demoSystem.m_stateMachine.changeState(GameEngine.m_demoSystem.m_statePlay, null);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickClose()
	{
		if(GameEngine.m_demoSystem.m_stateMachine.m_currentState != GameEngine.m_demoSystem.m_statePlay)
		{
			return;
		}

		GameEngine.m_demoSystem.m_stateMachine.changeState(GameEngine.m_demoSystem.m_stateClose, null);
		GameEngine.m_audioSystem.playButtonClose();
	}
}
