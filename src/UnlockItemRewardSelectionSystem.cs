/*
 * Specialises the slideable selection list for the reward screen. Item types from m_itemList are
 * preloaded, terrain visuals are scaled up for display, and each selection change pushes the
 * selected item's name to the reward GUI.
 */
using UnityEngine;

public class UnlockItemRewardSelectionSystem : SlideableSelectionSystem {

	public UnlockItemRewardSelectionSystem()
	{
		
	}
	
	public override void Init(int nMaxItemDisplay,
								int nItemCategory,
								float itemWidth,
								float itemHeight,
								Vector3 displayPosition,
								Vector3 displayOrientation,
								Vector3 highlightPosition,
								float displayScale,
								float highlightScale,
								float highlightRotationSpeed,
								float cursorSensorMinY,
								float cursorSensorMaxY,
								float swipeDecayFactor)
	{
		base.Init (nMaxItemDisplay, 
					nItemCategory, 
					itemWidth, 
					itemHeight, 
					displayPosition, 
					displayOrientation,
					highlightPosition, 
					displayScale, 
					highlightScale, 
					highlightRotationSpeed, 
					cursorSensorMinY, 
					cursorSensorMaxY, 
					swipeDecayFactor);
	}
	
	/// <summary>
	/// Moves every listed type into the preload list, which UnlockItemRewardSystem.Init points at
	/// the map editor's shared list.
	/// </summary>
	public override void loadPreloadObjectTypes()
	{
		// preload the prefabs based on m_itemList
		for(int i=0;i<m_itemList.Count;i++)
		{
			m_preload_primaryTypes.Add(m_itemList[i]);
		}
		
		m_itemList.Clear(); //we don't need this list anym0ar. Those primaryTypes are not item type which we created using numbering rule.
	}
	
	public override void createItemDisplayList()
	{
		float tmpVisualScale = 80.0f;
		
		int physicsType = 0;
		for(int i=0;i<m_itemList.Count;i++)
		{
			physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType( m_itemList[i] );
			
			if(physicsType == (int)PHYSICS_OBJECT_TYPE.TERRAIN)
			{
				// Terrain visuals are set to scale 80 before the base class builds the display;
				// UnlockItemRewardSystem.recoverItemScale later overwrites this scale.
				getPreloadedPrefab(m_itemList[i]).transform.FindChild("Visual").localScale = Vector3.one * tmpVisualScale;
			}
		}
		
		base.createItemDisplayList();
	}
	
	public void updateItemTextDisplay()
	{
		// Assumes m_currentSelection is a valid index into m_itemList.
		int type = m_itemList[m_currentSelection];
		
		string itemName = GameEngine.m_designerSystem.getObjectNameByType( type );
		string tmpDescription = GameEngine.m_designerSystem.getObjectDescriptionByType( type );
		
		GameEngine.m_unlockItemRewardSystem.m_GUI.setItemDisplayName( itemName );
	}
	
	public override bool Update()
	{
		bool selectionChanged = base.Update();
		
		if(selectionChanged)
		{
			updateItemTextDisplay();
		}
		
		return selectionChanged;
	}
}
