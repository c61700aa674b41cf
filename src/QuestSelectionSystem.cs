/*
 * Shows the reward items of the selected quest as a selection list and keeps the reward panel's
 * name label in step with the highlighted item. It relies on the base class for display, swiping
 * and selection, and only adds the preload hand-off and the label refresh that runs after input.
 */
using UnityEngine;

public class QuestSelectionSystem : SlideableCoverBoxSelectionSystem
{
	public QuestSelectionSystem()
	:base()
	{
	}

	public override void Init(int nMaxItemDisplay, int nItemCategory, float itemWidth, float itemHeight,
	                          Vector3 displayPosition, Vector3 displayOrientation,
	                          Vector3 highlightPosition,
	                          float displayScale, float highlightScale,
	                          float highlightRotationSpeed,
	                          float cursorSensorMinY, float cursorSensorMaxY,
	                          float swipeDecayFactor)
	{
		base.Init (nMaxItemDisplay, nItemCategory, itemWidth, itemHeight,
		           displayPosition, displayOrientation,
		           highlightPosition,
		           displayScale, highlightScale,
		           highlightRotationSpeed,
		           cursorSensorMinY, cursorSensorMaxY,
		           swipeDecayFactor);
	}

	/// <summary>
	/// Moves every entry of m_itemList onto m_preload_primaryTypes, then empties m_itemList so it
	/// can hold reward items next.
	/// </summary>
	public override void loadPreloadObjectTypes()
	{
		for(int i=0; i<m_itemList.Count; ++i)
		{
			m_preload_primaryTypes.Add(m_itemList[i]);
		}
		m_itemList.Clear();
	}

	public void updateItemTextDisplay()
	{
		// m_currentSelection indexes m_itemList, so the list must be filled before this runs, as
		// it is in openQuestInfo.
		int itemTextType = m_itemList[m_currentSelection];
		
		string itemName = GameEngine.m_designerSystem.getObjectNameByType(itemTextType);
		string itemDescription = GameEngine.m_designerSystem.getObjectDescriptionByType(itemTextType);
		
		//handle if item type is money
		//money type is 6000 or 6001
		if(itemTextType == 6000 || itemTextType == 6001)
		{
			// The name is replaced by the quest's actual money amount, read from the selected
			// quest, e.g. 250 gives "$ 250".
			itemName = "$ " + QuestSystem.getMoneyRewardAmount().ToString();
			
		}
		
		QuestSystem.m_rewardGUI.setItemDisplayName(itemName);
	}

	public override bool Update()
	{
		// The label is refreshed only when the base reports input, so a frame without input keeps
		// the last name.
		bool bInputMade = base.Update();

		if(bInputMade)
		{
			updateItemTextDisplay();
		}

		return bInputMade;
	}
}
