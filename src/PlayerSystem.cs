/*
 * Holds the player's progress: coins and total earned, rescues, records, play-time counters and
 * the owned item list. Each mutator saves the field it changes through VELBELIX_FileIOSystem.
 * Changes to coins, rescues and ad views also ask AchievementSystem to recheck. Items enter the
 * list only through addItem, which skips -1, consumables and types already owned, so each type
 * appears at most once. Update has to be called on every tick to add up play time in steps of 3
 * per game state.
 */
using UnityEngine;

using System.Collections.Generic;

public class PlayerSystem
{	
	public string m_debugText;
	public int m_money;
	public int m_money_earned;
	public int m_rescued;
	public int m_flyingRecord;
	public int m_videoAdsViewed;
	public int m_missionsCompleted;
	/// <summary>
	/// The racing timers start at 9999 here and are reset to 9999 in the constructor as well.
	/// </summary>
	public float m_racingTimer = 9999.0f;
	public float m_racingBestTimer = 9999.0f;
	
	public int m_timePlay;
	public int m_timeDesigner;
	public int m_timePractical;
	public int m_timeMapEditor;
	public int m_timeShopping;
	public int m_luckyDrawPlayed;
	public int m_trialAndErrors;
	public bool m_bTimeTracked;
	
	/// <summary>
	/// Counts Update calls in the design and shopping states and returns to 0 at each multiple of
	/// 180. The counter is shared by both states, so a partial count carries over when switching
	/// between them.
	/// </summary>
	public int m_estimatedTimerAfterPause;
	
	public List <ItemInfo> m_owned_items;

    public PlayerSystem(int money)
	{
		m_money = money;
		m_rescued = 0;
		// The starting balance counts as earned money.
		m_money_earned = money;
		m_flyingRecord = 0;
		m_missionsCompleted = 0;
		m_videoAdsViewed = 0;
		m_racingTimer = 9999.0f;
		m_racingBestTimer = 9999.0f;
		m_timePlay = 0;
		m_timeDesigner = 0;
		m_timeMapEditor = 0;
		m_timePractical = 0;
		m_timeShopping = 0;
		
		m_estimatedTimerAfterPause = 0;
		m_bTimeTracked = false;

		// in this list only items in the items collection
		m_owned_items = new List <ItemInfo>();
	}

	public bool checkItemExists(int itemType)
	{
		for (int n = 0; n < m_owned_items.Count; n++)
		{
			if (m_owned_items[n].m_itemType == itemType)
				return true;
		}

		return false;
	}

	public void loadIAPItems()
	{
		// The list comes from the shop system and is cleared after the loop.
		List <int> bufferVirtualItems = GameEngine.m_shopSystem.createAllVirtualItemList();
		
		for (int n = 0; n < bufferVirtualItems.Count; n++) 
		{
			if (GameEngine.m_storeIAP.checkItemPurchased(bufferVirtualItems[n]))
			{
				addItem (bufferVirtualItems[n]);
			}
		}

		bufferVirtualItems.Clear();
	}

	public void addItem(int itemType)
	{
		// An item type of -1 is ignored.
		if (itemType == -1)
		{
			return;
		}

		int physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType (itemType);
		
		// Consumables are never stored, so checkItemExists always returns false for them.
		if(physicsType == (int)PHYSICS_OBJECT_TYPE.CONSUMABLE)
			return;

		if (checkItemExists (itemType))
			return;
		
		ItemInfo newItem = new ItemInfo(itemType);
		m_owned_items.Add(newItem);
    }
	
	public void consumeMoney(int money)
	{
		// There is no balance check here, so an amount larger than m_money leaves the balance
		// negative.
		m_money -= money;
        
		// play the sound
		GameEngine.m_audioMoneySystem.playBuyWithCoins ();

        VELBELIX_FileIOSystem.saveLocalData_CoinsOnly();
    }
	
	public void addMoney(int money)
	{
		m_money += money;
		// The earned total only grows; consumeMoney never lowers it.
		m_money_earned += money;
        VELBELIX_FileIOSystem.saveLocalData_CoinsOnly();
        // update achievement here
        AchievementSystem.checkEarningAchievement();
    }

    public void addRescued()
    {
        m_rescued++;
        VELBELIX_FileIOSystem.saveLocalData_PeopleRescued();
        AchievementSystem.checkRescuedAchievement();

    }

    public void addVideoAdsViewed()
    {
        m_videoAdsViewed++;
        VELBELIX_FileIOSystem.saveLocalData_VideoAdsViewed();
        AchievementSystem.checkVideoAdsAchievement();
    }
    
    public void recordFlying(int height)
	{
		// The comparison uses <=, so a height equal to the record saves again.
		if (m_flyingRecord <= height)
		{
			m_flyingRecord = height;
	        VELBELIX_FileIOSystem.saveLocalData_FlyingRecord();
	    }
    }

	public void rewardPlayerFromVideoAds()
	{
		// addMoney plays no sound itself, so the coin sound is played here after 250 coins and one
		// ad view are recorded.
		addMoney (250);
        addVideoAdsViewed();
		GameEngine.m_audioMoneySystem.playBuyWithCoins ();
    }
    
	public void rewardPlayerFromSpecialAds()
	{
		addMoney(GameEngine.m_special_ads_random_money);
        addVideoAdsViewed();
		GameEngine.m_audioMoneySystem.playBuyWithCoins ();
    }

    public void restorePurchasedItems()
    {
        // This uses the shop's preload list of primary types, not the virtual item list that
        // loadIAPItems uses.
        List<int> bufferItems = GameEngine.m_shopSystem.m_preload_primaryTypes;
        bool bChanged = false;
        for (int n = 0; n < bufferItems.Count; n++)
        {
            if (GameEngine.m_storeIAP.checkItemPurchased(bufferItems[n]))
            {
                // Checking ownership first means bChanged is not set for purchased items that are
                // already in the list.
                if (!checkItemExists(bufferItems[n]))
                {
                    GameEngine.m_playerSystem.addItem(bufferItems[n]);
                    bChanged = true;
                }
            }
        }

        // save only when list changed
        if (bChanged)
        {
            VELBELIX_FileIOSystem.saveLocalData_Items();
        }

        // update gui display
        GameEngine.m_shopSystem.updateGUIDisplay();
        // The item display is destroyed and rebuilt whether or not anything changed.
        GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
        GameEngine.m_itemSelectionSystem.createItemDisplayList();
    }

    public void updateMissionCompletedAchievement()
    {
        // The count is overwritten from the world level system, not incremented.
        m_missionsCompleted = GameEngine.m_worldLevelSystem.getNumberLevelsCompleted();
        AchievementSystem.checkMissionsAchievement();
    }
    
	public void Update()
	{
		if (GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateDesignMode)
		{
			m_estimatedTimerAfterPause ++;
	
			// Every 180th call in this state adds 3 to both the designer and overall time, then
			// resets the shared counter.
			if (m_estimatedTimerAfterPause % 180 == 0)
			{
				m_timeDesigner += 3;
				m_timePlay += 3;
				m_estimatedTimerAfterPause = 0;
            
				VELBELIX_FileIOSystem.saveLocalData_TimePlayed();
			}
		}
		
		if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateShopping)
		{
			m_estimatedTimerAfterPause ++;
			
			if (m_estimatedTimerAfterPause % 180 == 0)
			{
				m_timeShopping += 3;
				m_timePlay += 3;
				m_estimatedTimerAfterPause = 0;
				
				VELBELIX_FileIOSystem.saveLocalData_TimePlayed();
			}
		}
		
		// counting every 3 sec
		int intFixedTime = (int)(Time.fixedTime);
		// Update can run many times while fixedTime sits on a multiple of 3. The m_bTimeTracked
		// latch lets only the first of those calls add time, and it clears once fixedTime moves
		// on. For example, 3.0 through 3.99 adds time once and 4.x resets the latch.
		if(intFixedTime % 3 == 0)
		{
			if (!m_bTimeTracked)
			{
				m_timePlay += 3;
				
				// Only the map editor and run simulation states get their own counters here; every
				// other state adds to m_timePlay alone.
				if (GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateMapEditor)  
				{
					m_timeMapEditor += 3;
				}
				else if (GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRunSimulation)  
				{
					m_timePractical += 3;
				}
				
				VELBELIX_FileIOSystem.saveLocalData_TimePlayed();
				
				m_bTimeTracked = true;				
			}
		}
		else
		{
			m_bTimeTracked = false;
		}       
    }
}
