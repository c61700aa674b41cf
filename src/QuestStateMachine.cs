/*
 * Holds the entry, exec and exit callbacks for the quest screen's idle, quest, reward and
 * claim-reward states, which QuestSystem.Init wires into its state machine. Every callback ignores
 * its buffer argument. Only the entries of the quest, reward and claim-reward states and the exit
 * of the claim-reward state do work. They switch between the quest list GUI and the reward GUI,
 * set up the narrator, and in the claim state hand over the rewards through
 * QuestSystem.claimRewards. The reward entry reads QuestSystem.m_selectedQuestIndex and the item
 * list that openQuestInfo prepares before changing state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class QuestStateMachine
{
	public QuestStateMachine()
	{
	}
	
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}
	public static void state_idle_exec(UnityEngine.Object buffer)
	{
	}
	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_quest_entry(UnityEngine.Object buffer)
	{
		// Brings back the quest list and removes the reward panel and its item models left from a
		// reward view, along with the narrator.
		QuestSystem.showGUI();

		QuestSystem.hideRewardGUI();
		QuestSystem.m_selectionSystem.destroyItemDisplayList();

		GameEngine.m_narratorSystem.hideNarrator();
		GameEngine.m_narratorSystem.hideDialogSmall();
	}

	public static void state_quest_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_quest_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_reward_entry(UnityEngine.Object buffer)
	{
		float narratorWorldWidth = 1.75f;
		float narratorWorldHeight = 1.75f;
		// Position is built in native-resolution units, then converted: x = 1.75 * 2.25 = 3.9375
		// from the left and y = 1.75 * 1.05 = 1.8375 below the top.
		Vector3 narratorPosition = 
			new Vector3(narratorWorldWidth * 2.25f, PixelPerfectCamera.nativeResolution.y - narratorWorldHeight * 1.05f, -5.0f);
		narratorPosition = PixelPerfectCamera.toWorldPosition(narratorPosition);
		GameEngine.m_narratorSystem.showNarratorAt(narratorPosition);

		GameEngine.m_narratorSystem.hideDialogBig();
		GameEngine.m_narratorSystem.setActionDuration(3);
		GameEngine.m_narratorSystem.setMoodDuration(90000);
		GameEngine.m_narratorSystem.setActionLoop(Narrator.ACTION_STATIONARY);
		GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_AWESOME);
		GameEngine.m_narratorSystem.setActionType(Narrator.ACTION_SURPRISED);
		string messageText = GameEngine.m_languageSystem.getQuestRewardText();
		// An already claimed quest shows the claimed text instead of the reward text.
		if(QuestSystem.checkQuestRewardClaimed(QuestSystem.m_selectedQuestIndex))
		{
			messageText = GameEngine.m_languageSystem.getQuestClaimedText();
		}
		GameEngine.m_narratorSystem.showDialogSmall(messageText);

		QuestSystem.hideGUI();
		QuestSystem.showRewardGUI();
		//mission name
		string missionDescription = GameEngine.m_languageSystem.getQuestMissionDescription(QuestSystem.m_selectedQuestIndex);
		QuestSystem.m_rewardGUI.setQuestMissionName(missionDescription);

		// showRewardGUI has already built the item display from m_itemList, so the label can now
		// be set for the current selection.
		QuestSystem.m_selectionSystem.hideAllCoverBoxes();
		QuestSystem.m_selectionSystem.updateItemTextDisplay();

		bool bCheckQuestFulfilled = QuestSystem.checkQuestFulfilled(QuestSystem.m_selectedQuestIndex);
		bool bCheckQuestRewardClaimed = QuestSystem.checkQuestRewardClaimed(QuestSystem.m_selectedQuestIndex);
		// The claim button stays hidden unless the quest is fulfilled and unclaimed; a quest
		// already marked completed counts as not fulfilled here, because checkQuestFulfilled
		// returns false for it.
		if(bCheckQuestFulfilled == false ||
		   bCheckQuestRewardClaimed == true)
		{
			QuestSystem.m_rewardGUI.hideClaimButton();
		}
		else
		{
			QuestSystem.m_rewardGUI.showGUI();
			if(bCheckQuestFulfilled)
			{
				QuestSystem.m_rewardGUI.updateClaimButtonDisplay(bCheckQuestFulfilled);
			}
		}
	}

	public static void state_reward_exec(UnityEngine.Object buffer)
	{
	}
	
	public static void state_reward_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_claim_reward_entry(UnityEngine.Object buffer)
	{
		//set narrator position in world coordinate
		float narratorWorldWidth = 1.75f;
		float narratorWorldHeight = 1.75f;
		// Centered horizontally and 1.75 * 1.5 = 2.625 units above the screen's middle, at z -20.
		Vector3 narratorPosition = 
			new Vector3(PixelPerfectCamera.nativeHalfResolution.x, PixelPerfectCamera.nativeHalfResolution.y + narratorWorldHeight * 1.5f, -20.0f);
		narratorPosition = PixelPerfectCamera.toWorldPosition(narratorPosition);
		GameEngine.m_narratorSystem.showNarratorAt(narratorPosition);

		GameEngine.m_narratorSystem.setActionDuration(3);
		GameEngine.m_narratorSystem.setMoodDuration(90000);
		GameEngine.m_narratorSystem.setActionLoop(Narrator.ACTION_STATIONARY);
		GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_CHEERFUL);
		GameEngine.m_narratorSystem.setActionType(Narrator.ACTION_SURPRISED);
		string messageText = GameEngine.m_languageSystem.getQuestClaimedText();

		GameEngine.m_narratorSystem.hideDialogSmall();
		GameEngine.m_narratorSystem.showDialogBig(messageText);
		// Rewards are granted and saved here, on entry, so entering this state again for the same
		// quest grants nothing more, since claimRewards returns early once the quest is claimed.
		QuestSystem.claimRewards();
		QuestSystem.m_rewardGUI.hideClaimButton();

		Vector3 pos = Vector3.zero;

		//smoke
		GameEngine.m_particleSystem.spawnChestOpen(pos);
	}

	public static void state_claim_reward_exec(UnityEngine.Object buffer)
	{
	}
	
	public static void state_claim_reward_exit(UnityEngine.Object buffer)
	{
		// Clears the reward item models and the reward panel when leaving the claim step.
		QuestSystem.m_selectionSystem.destroyItemDisplayList();
		QuestSystem.hideRewardGUI();
		
		GameEngine.m_narratorSystem.hideNarrator();

		QuestSystem.m_selectionSystem.destroyItemDisplayList();
	}
}
