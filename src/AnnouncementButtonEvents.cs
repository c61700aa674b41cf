using UnityEngine;

/// <summary>
/// Button handler for the news window: closing it leads on to level selection.
/// </summary>
public class AnnouncementButtonEvents : MonoBehaviour
{
	public void OnClickClose()
	{
		Destroy(transform.root.gameObject);

		GameEngine.m_stateMachine.changeState(GameEngine.m_stateAnnouncementTransition, null);

		GameEngine.m_audioSystem.playButtonClose();
	}
}
