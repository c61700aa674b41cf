/*
 * Keeps a static list of quests, each with a condition and a reward, and runs the quest screen
 * through a small state machine. Init builds the GUIs, the reward selection list and the states.
 * Quests are then added with registerQuest. openQuestInfo records the chosen quest in
 * m_selectedQuestIndex, fills the selection list's m_itemList with its rewards and switches to the
 * reward state. claimRewards checks the condition, grants items and money to the player and saves.
 * Update ticks the selection list and then the current state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class QuestSystem
{
	/// <summary>
	/// One quest: its type picks which condition fields are read, and the two flags track
	/// completion and claiming.
	/// </summary>
	public class QuestInfo
	{
		public int m_questType;
		public int m_condition_nRequiredLevels;
		public int m_condition_specificWorld;
		public int m_condition_specificLevel;
		public float m_condition_timer; //used for speedrun level

		public int m_rewardMoney;
		public List<int> m_rewardItemTypes;

		public bool m_bCompleted;
		public bool m_bRewardClaimed;
	}
	
	public const int QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS = 100;
	public const int QUEST_TYPE_COMPLETED_SPECIFIC_LEVEL = 200;
	public const int QUEST_TYPE_COMPLETED_LEVEL_WITHIN_TIME = 300;
	
	public static QuestGUISystem m_GUI;
	public static QuestRewardGUISystem m_rewardGUI;
	public static QuestSelectionSystem m_selectionSystem;
	public static List<QuestInfo> m_quests = null;
	/// <summary>
	/// Index into m_quests shared by the state callbacks, claimRewards and getMoneyRewardAmount;
	/// set by openQuestInfo.
	/// </summary>
	public static int m_selectedQuestIndex;
	public static State m_stateIdle;
	public static State m_stateReward;
	public static State m_stateClaimReward;
	public static State m_stateDemo;
	public static State m_stateQuest;
	public static StateMachine m_stateMachine;

	public static void Init()
	{
		m_GUI = new QuestGUISystem();
		
		m_rewardGUI = new QuestRewardGUISystem();
		m_rewardGUI.loadResources();

		m_selectionSystem = new QuestSelectionSystem();
		int nMaxItemDisplay = 10;
		int nItemCategory = 1;
		float itemWidth = 3.0f;
		float itemHeight = 1.75f;

		float itemSpaceY = 1.0f;
		float highlightScale = 2.5f;
		float highlightRotationSpeed = -2.0f;
		float swipeDecayFactor = 0.88f;

		float cursorSensorMinY = 0.0f;
		float cursorSensorMaxY = 0.0f;
		
		Vector3 displayPosition = GameEngine.m_defaultItemDisplayPosition;
		
		// The cursor band spans itemHeight * 2 = 3.5 native units above and below the screen's
		// vertical middle, converted to world y.
		Vector2 displayScreenPosY1 = new Vector2(0.0f,
		                                         PixelPerfectCamera.nativeHalfResolution.y - itemHeight * 2.0f);
		Vector2 displayScreenPosY2 = new Vector2(0.0f,
		                                         PixelPerfectCamera.nativeHalfResolution.y + itemHeight * 2.0f);
		cursorSensorMinY = PixelPerfectCamera.toWorldPosition(displayScreenPosY1).y;
		cursorSensorMaxY = PixelPerfectCamera.toWorldPosition(displayScreenPosY2).y;
		
		// Items sit at the band's midpoint raised by itemHeight * 0.25 = 0.4375.
		float yOffset = (cursorSensorMinY + cursorSensorMaxY) * 0.5f;
		yOffset += (itemHeight * 0.25f);

		displayPosition = new Vector3(displayPosition.x, yOffset, displayPosition.z);
		// Vector3.back is -z, so the highlighted copy sits 4 units nearer the camera than the row.
		Vector3 highlightPosition = displayPosition + Vector3.back * 4.0f;
		m_selectionSystem.Init(nMaxItemDisplay, nItemCategory, itemWidth, itemHeight,
		                       displayPosition,
		                       GameEngine.m_defaultItemDisplayOrientation,
		                       highlightPosition,
		                       itemSpaceY, highlightScale,
		                       highlightRotationSpeed,
		                       cursorSensorMinY, cursorSensorMaxY,
		                       swipeDecayFactor);

		// These are assignments of List references, so the selection list shares the shop system's
		// preload lists rather than holding copies.
		m_selectionSystem.m_preload_primaryTypes = GameEngine.m_shopSystem.m_preload_primaryTypes;
		m_selectionSystem.m_preload_prefabs = GameEngine.m_shopSystem.m_preload_prefabs;

		m_stateIdle = new State();
		m_stateIdle.m_lpfnEntry = new State._lpfnState(QuestStateMachine.state_idle_entry);
		m_stateIdle.m_lpfnExec = new State._lpfnState(QuestStateMachine.state_idle_exec);
		m_stateIdle.m_lpfnExit = new State._lpfnState(QuestStateMachine.state_idle_exit);
		m_stateReward = new State();
		m_stateReward.m_lpfnEntry = new State._lpfnState(QuestStateMachine.state_reward_entry);
		m_stateReward.m_lpfnExec = new State._lpfnState(QuestStateMachine.state_reward_exec);
		m_stateReward.m_lpfnExit = new State._lpfnState(QuestStateMachine.state_reward_exit);
		m_stateClaimReward = new State();
		m_stateClaimReward.m_lpfnEntry = new State._lpfnState(QuestStateMachine.state_claim_reward_entry);
		m_stateClaimReward.m_lpfnExec = new State._lpfnState(QuestStateMachine.state_claim_reward_exec);
		m_stateClaimReward.m_lpfnExit = new State._lpfnState(QuestStateMachine.state_claim_reward_exit);
		m_stateQuest = new State();
		m_stateQuest.m_lpfnEntry = new State._lpfnState(QuestStateMachine.state_quest_entry);
		m_stateQuest.m_lpfnExec = new State._lpfnState(QuestStateMachine.state_quest_exec);
		m_stateQuest.m_lpfnExit = new State._lpfnState(QuestStateMachine.state_quest_exit);
		m_stateMachine = new StateMachine();
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		// The machine starts in idle, and entry runs the idle entry callback.
		m_stateMachine.entry(null);
	}

	/// <summary>
	/// m_quests stays null until the first registerQuest, so this and the other index-based
	/// accessors need at least one registration first. An out-of-range index gives -1, which
	/// matches none of the three quest type constants.
	/// </summary>
	public static int getQuestType(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return -1;
		}

		return m_quests[questIndex].m_questType;
	}

	public static int getNumberLevelsToComplete(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return 0;
		}
		
		return m_quests[questIndex].m_condition_nRequiredLevels;
	}

	public static int getSpecificWorldToComplete(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return 0;
		}
		
		return m_quests[questIndex].m_condition_specificWorld;
	}

	public static int getSpecificLevelToComplete(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return 0;
		}
		
		return m_quests[questIndex].m_condition_specificLevel;
	}

	public static float getQuestTimeToComplete(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return 0.0f;
		}
		
		return m_quests[questIndex].m_condition_timer;
	}
														 
	/// <summary>
	/// Only the fields of the given quest type are later read; the others may hold anything. The
	/// rewardItems list is stored by reference, not copied.
	/// </summary>
	public static void registerQuest(int questType,
	                                 int conditionRequiredNumLevels, int conditionSpecificWorld, int conditionSpecificLevel, float conditionTimer,
	                                 int rewardMoney, List<int> rewardItems)
	{
		if(m_quests == null)
		{
			m_quests = new List<QuestInfo>();
		}


		QuestInfo buffer = new QuestInfo();
		buffer.m_questType = questType;
		buffer.m_condition_nRequiredLevels = conditionRequiredNumLevels;
		buffer.m_condition_specificWorld = conditionSpecificWorld;
		buffer.m_condition_specificLevel = conditionSpecificLevel;
		buffer.m_condition_timer = conditionTimer;
		buffer.m_rewardMoney = rewardMoney;
		buffer.m_rewardItemTypes = rewardItems;

		buffer.m_bCompleted = false;
		buffer.m_bRewardClaimed = false;

		m_quests.Add(buffer);
	}

	/// <summary>
	/// Returns true only for a quest not yet marked completed whose condition now holds. After
	/// claimRewards marks it completed, this returns false, and an unknown type also gives false.
	/// </summary>
	public static bool checkQuestFulfilled(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return false;
		}

		if(m_quests[questIndex].m_bCompleted == false)
		{
			if(m_quests[questIndex].m_questType == QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS)
			{
				int nRequiredLevels = m_quests[questIndex].m_condition_nRequiredLevels;
				if(GameEngine.m_worldLevelSystem.getNumberLevelsCompleted() >= nRequiredLevels)
				{
					return true;
				}
			}
			else if(m_quests[questIndex].m_questType == QuestSystem.QUEST_TYPE_COMPLETED_SPECIFIC_LEVEL)
			{
				int nSpecificWorld = m_quests[questIndex].m_condition_specificWorld;
				int nSpecificLevel = m_quests[questIndex].m_condition_specificLevel;
				bool bLevelCompleted = GameEngine.m_worldLevelSystem.checkLevelCompleted(nSpecificWorld, nSpecificLevel);
				if(bLevelCompleted)
				{
					return true;
				}
			}
			else if(m_quests[questIndex].m_questType == QuestSystem.QUEST_TYPE_COMPLETED_LEVEL_WITHIN_TIME)
			{
				int nSpecificWorld = m_quests[questIndex].m_condition_specificWorld;
				int nSpecificLevel = m_quests[questIndex].m_condition_specificLevel;
				bool bLevelCompleted = GameEngine.m_worldLevelSystem.checkLevelCompleted(nSpecificWorld, nSpecificLevel);
				bool bWithinTime = false;
				float elapsedTimer = GameEngine.m_worldLevelSystem.getTimeCompletedInLevel(nSpecificWorld, nSpecificLevel);
				// The limit is inclusive: with a 30-second limit, a recorded 30.0 passes and 30.01
				// fails.
				if(elapsedTimer <= m_quests[questIndex].m_condition_timer)
				{
					bWithinTime = true;
				}

				if(bLevelCompleted && bWithinTime)
				{
					return true;
				}
			}
		}
		
		return false;
	}

	/// <summary>
	/// Same checks as the single-quest version for every quest, returning the indices of incomplete
	/// quests whose condition holds, or an empty list.
	/// </summary>
	public static List<int> checkQuestFulfilled()
	{
		List<int> completedQuests = new List<int>();

		for(int i=0; i<m_quests.Count; ++i)
		{
			if(m_quests[i].m_bCompleted == false)
			{
				if(m_quests[i].m_questType == QuestSystem.QUEST_TYPE_COMPLETED_NUMBER_OF_LEVELS)
				{
					int nRequiredLevels = m_quests[i].m_condition_nRequiredLevels;
					if(GameEngine.m_worldLevelSystem.getNumberLevelsCompleted() >= nRequiredLevels)
					{
						completedQuests.Add(i);
					}
				}
				else if(m_quests[i].m_questType == QuestSystem.QUEST_TYPE_COMPLETED_SPECIFIC_LEVEL)
				{
					int nSpecificWorld = m_quests[i].m_condition_specificWorld;
					int nSpecificLevel = m_quests[i].m_condition_specificLevel;
					bool bLevelCompleted = GameEngine.m_worldLevelSystem.checkLevelCompleted(nSpecificWorld, nSpecificLevel);
					if(bLevelCompleted)
					{
						completedQuests.Add(i);
					}
				}
				else if(m_quests[i].m_questType == QuestSystem.QUEST_TYPE_COMPLETED_LEVEL_WITHIN_TIME)
				{
					int nSpecificWorld = m_quests[i].m_condition_specificWorld;
					int nSpecificLevel = m_quests[i].m_condition_specificLevel;
					bool bLevelCompleted = GameEngine.m_worldLevelSystem.checkLevelCompleted(nSpecificWorld, nSpecificLevel);
					bool bWithinTime = false;
					float elapsedTimer = GameEngine.m_worldLevelSystem.getTimeCompletedInLevel(nSpecificWorld, nSpecificLevel);
					if(elapsedTimer <= m_quests[i].m_condition_timer)
					{
						bWithinTime = true;
					}
					
					if(bLevelCompleted && bWithinTime)
					{
						completedQuests.Add(i);
					}
				}
			}
		}
		
		return completedQuests;
	}

	public static bool checkQuestRewardClaimed(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return false;
		}
		
		return m_quests[questIndex].m_bRewardClaimed;
	}

	public static void randomizeGifts(int nMinPrize, int nMaxPrize)
	{
		// Random.Range with int arguments excludes its upper bound, hence the + 1: (1, 3) yields
		// 1, 2 or 3 gifts.
		int nRandomCount = UnityEngine.Random.Range(nMinPrize, nMaxPrize + 1);
		
		QuestSystem.m_selectionSystem.m_itemList.Clear();

		for(int i=0; i<nRandomCount; ++i)
		{
			// Draws again until it gets an item type that is not yet in the list, so the gifts are
			// distinct.
			while(true)
			{
				int randomIndex = GameEngine.m_chestLuckyDrawSystem.randomizePrize();
				int itemType = QuestSystem.m_selectionSystem.m_preload_primaryTypes[randomIndex];
				if(QuestSystem.m_selectionSystem.m_itemList.Contains(itemType) == false)
				{
					QuestSystem.m_selectionSystem.m_itemList.Add(itemType);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Ignores a type already present, so a quest listing the same item twice shows it once.
	/// </summary>
	public static void addGift(int itemType)
	{
		if(m_selectionSystem.m_itemList.Contains(itemType))
		{
			return;
		}
		
		m_selectionSystem.m_itemList.Add(itemType);
	}
	
	public static void showGUI()
	{
		// The prefab is created and placed only when none exists; later calls just show it.
		if(QuestSystem.m_GUI.m_prefabGUI == null)
		{
			QuestSystem.m_GUI.createGUIPrefab();
			QuestSystem.m_GUI.setupGUIPosition();
		}
		
		QuestSystem.m_GUI.showGUI();
	}
	
	public static void hideGUI()
	{
		QuestSystem.m_GUI.destroyGUI();
	}

	public static void showRewardGUI()
	{
		if(QuestSystem.m_rewardGUI.m_prefabGUI == null)
		{
			QuestSystem.m_rewardGUI.createGUIPrefab();
			QuestSystem.m_rewardGUI.setupGUIPosition();
		}
		
		QuestSystem.m_rewardGUI.showGUI();

		// The display is rebuilt from m_itemList, so the list must be filled before this call.
		QuestSystem.m_selectionSystem.resetAllSelectionIndex();
		QuestSystem.m_selectionSystem.createItemDisplayList();
	}
	
	public static void hideRewardGUI()
	{
		QuestSystem.m_rewardGUI.destroyGUI();
	}

	public static void openQuestInfo(int questIndex)
	{
		// generateRewards appends to m_itemList without clearing it, so the list is cleared
		// first.
		m_selectedQuestIndex = questIndex;
		
		// Clearing must come before generateRewards, and both before changeState, because the
		// reward state's entry builds the display from this list.
		m_selectionSystem.m_itemList.Clear();
		generateRewards(questIndex);
		m_stateMachine.changeState(m_stateReward, null);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public static void generateRewards(int questIndex)
	{
		if((questIndex < 0) ||
		   (questIndex >= m_quests.Count))
		{
			return;
		}

		for(int i=0; i<m_quests[questIndex].m_rewardItemTypes.Count; ++i)
		{
			addGift(m_quests[questIndex].m_rewardItemTypes[i]);
		}

		// Money is shown as one item chosen by amount: 1 to 499 adds 6001, 500 or more adds 6000,
		// and 0 or less adds none. For example, 250 gives 6001.
		int rewardMoney = m_quests[questIndex].m_rewardMoney;
		if(rewardMoney > 0 &&
		   rewardMoney < 500)
		{
			addGift(6001);
		}
		else if(rewardMoney >= 500)
		{
			addGift(6000);
		}
	}

	public static void claimRewards()
	{
		if((m_selectedQuestIndex < 0) ||
		   (m_selectedQuestIndex >= m_quests.Count))
		{
			return;
		}

		// Completion is recorded before the guard below, so a quest whose condition holds right
		// now passes the guard.
		if(QuestSystem.checkQuestFulfilled(m_selectedQuestIndex))
		{
			m_quests[m_selectedQuestIndex].m_bCompleted = true;
		}
	
		//ERROR CATCH!
		if((m_quests[m_selectedQuestIndex].m_bCompleted == false) ||
		   (m_quests[m_selectedQuestIndex].m_bRewardClaimed == true))
		{
			return;
		}
		//give money & items
		List<int> rewardItemTypes = m_quests[m_selectedQuestIndex].m_rewardItemTypes;
		for(int i=0; i<rewardItemTypes.Count; ++i)
		{
			// Item rewards go to the player even when the quest's money is zero.
			GameEngine.m_playerSystem.addItem(rewardItemTypes[i]);
		}
		
		int rewardMoney = m_quests[m_selectedQuestIndex].m_rewardMoney;
		if(rewardMoney > 0)
		{
			GameEngine.m_playerSystem.addMoney(rewardMoney);
			GameEngine.m_audioMoneySystem.playClaimCoins();
		}

		// Marked claimed only after granting, then both item and quest-reward data are saved, so a
		// repeat call exits at the guard above.
		m_quests[m_selectedQuestIndex].m_bRewardClaimed = true;

		VELBELIX_FileIOSystem.saveLocalData_Items();
		VELBELIX_FileIOSystem.saveLocalData_QuestRewards();
	}

	public static int getMoneyRewardAmount()
	{
		return m_quests[m_selectedQuestIndex].m_rewardMoney;
	}

	/// <summary>
	/// The selection list runs before the state's exec callback each frame.
	/// </summary>
	public static void Update()
	{
		QuestSystem.m_selectionSystem.Update();

		QuestSystem.m_stateMachine.exec(null);
	}
}
