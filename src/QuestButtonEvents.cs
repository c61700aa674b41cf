/*
 * Button handlers for the quest screen. Close idles the quest state machine, hides both quest GUIs
 * and returns the game to pre-level selection. Each quest button opens the info for one quest.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuestButtonEvents : MonoBehaviour
{
	public void OnClickClose()
	{
		GameEngine.m_audioSystem.playButtonClose();
		QuestSystem.m_stateMachine.changeState( QuestSystem.m_stateIdle );
		QuestSystem.hideGUI();
		QuestSystem.hideRewardGUI();

		GameEngine.m_stateMachine.changeState( GameEngine.m_statePreLevelSelection );

	}

	public void OnClickQuest1()
	{
		// Button numbers start at one and quest indexes at zero: Quest1 opens index 0, and so on
		// up to Quest12, which opens index 11.
		QuestSystem.openQuestInfo(0);
	}
	public void OnClickQuest2()
	{
		QuestSystem.openQuestInfo(1);
	}
	public void OnClickQuest3()
	{
		QuestSystem.openQuestInfo(2);
	}
	public void OnClickQuest4()
	{
		QuestSystem.openQuestInfo(3);
	}
	public void OnClickQuest5()
	{
		QuestSystem.openQuestInfo(4);
	}
	public void OnClickQuest6()
	{
		QuestSystem.openQuestInfo(5);
	}
	public void OnClickQuest7()
	{
		QuestSystem.openQuestInfo(6);
	}
	public void OnClickQuest8()
	{
		QuestSystem.openQuestInfo(7);
	}
	public void OnClickQuest9()
	{
		QuestSystem.openQuestInfo(8);
	}
	public void OnClickQuest10()
	{
		QuestSystem.openQuestInfo(9);
	}
	public void OnClickQuest11()
	{
		QuestSystem.openQuestInfo(10);
	}
	public void OnClickQuest12()
	{
		QuestSystem.openQuestInfo(11);
	}
	
}
