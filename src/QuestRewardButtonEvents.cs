/*
 * Quest-reward screen buttons. Reward plays the chest sound and moves the quest state machine to
 * claim-reward. Close returns it to the quest state.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuestRewardButtonEvents : MonoBehaviour
{
	public void OnClickReward()
	{
		GameEngine.m_audioSystem.playChestOpen();
		QuestSystem.m_stateMachine.changeState( QuestSystem.m_stateClaimReward );
	}

	public void OnClickClose()
	{
		GameEngine.m_audioSystem.playButtonClose();
		QuestSystem.m_stateMachine.changeState( QuestSystem.m_stateQuest );
	}
	
}
