using UnityEngine;

/// <summary>
/// Button handler for the achievements screen.
/// </summary>
public class AchievementButtonEvents : MonoBehaviour
{
	public void OnClickClose()
	{
		AchievementSystem.m_GUI.hideGUI();

		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);

		GameEngine.m_audioSystem.playButtonClose();
	}
}
