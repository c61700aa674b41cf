/*
 * Runs the unlock-reward screen. claimUnlockedItems collects the current level's item types that
 * the map editor has not unlocked yet into the selection list and raises m_bNewItemUnlocked, and
 * switching m_stateMachine to m_stateReward shows them. Update drives the selection list, the
 * on-screen item name and the state machine's exec. The button handler reads m_bNextLevel, set by
 * readyNextLevel or readyRepeatLevel, to choose between advancing and reloading. It calls
 * recoverItemScale before clearChanges empties the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnlockItemRewardSystem {
	public bool m_bNextLevel;
	/// <summary>
	/// Counted down by state_reward_exec; set to 60 on entering the reward state.
	/// </summary>
	public int m_transitionTimer;
	public int m_transitionDuration;
	
	public float m_itemScaleDegree;
	public float m_itemScaleFactor;
	public float m_itemRotationFactor;
	
	public UnlockItemRewardGUISystem m_GUI;
	public UnlockItemRewardSelectionSystem m_selectionSystem;
	
	public bool m_bNewItemUnlocked;
	
	public State m_stateIdle;
	public State m_stateReward;

	public StateMachine m_stateMachine;
	
//--------------------------------------------------------------------
	public void Init()
	{
		m_bNextLevel = false;
		m_transitionTimer = 0;
		m_transitionDuration = 0;
		m_bNewItemUnlocked = false;
		m_itemScaleDegree = 0;
		m_itemScaleFactor = 0.0f;
		m_itemRotationFactor = 0.0f;
		
		m_GUI = new UnlockItemRewardGUISystem();
		
		m_selectionSystem = new UnlockItemRewardSelectionSystem();
		int tmpMaxItemDisplay = 9;
		int tmpItemCategory = 1;
		float tmpItemWidth = 4.0f;
		float tmpItemHeight = 1.75f * 1.0f;
		float tmpDisplayScale = 1.0f;
		float tmpHighlightScale = 2.5f;
		float tmpHighlightRotationSpeed = -2.0f;
		float tmpCursorSwipeDecayFactor = 0.9f;
		float tmpCursorSensorMinY = 0.0f;
		float tmpCursorSensorMaxY = 0.0f;
		
		Vector3 tmpItemDisplayPosition = GameEngine.m_defaultItemDisplayPosition;
		// The cursor sensor band spans two item heights (3.5) below and above the native
		// half-height, converted to world Y.
		Vector2 tmpSensorPosition = new Vector2( 0, 
				PixelPerfectCamera.nativeHalfResolution.y - tmpItemHeight*2f);
		Vector2 tmpSensorPosition1 = new Vector2( 0,PixelPerfectCamera.nativeHalfResolution.y + tmpItemHeight*2f);

		tmpCursorSensorMinY = PixelPerfectCamera.toWorldPosition(tmpSensorPosition).y;
		tmpCursorSensorMaxY = PixelPerfectCamera.toWorldPosition(tmpSensorPosition1).y;

		// The display sits at the band's middle plus a quarter item height, which is 0.4375
		// higher.
		float halfY = (tmpCursorSensorMinY+ tmpCursorSensorMaxY)*0.5f + (tmpItemHeight*0.25f);
		
		tmpItemDisplayPosition = new Vector3(tmpItemDisplayPosition.x,
				halfY, 
				tmpItemDisplayPosition.z);
		
		// Vector3.back is negative Z, so the highlight sits 4 units along -Z from the display
		// position.
		Vector3 tmpHighlightPosition = tmpItemDisplayPosition + (Vector3.back * 4.0f);

		m_selectionSystem.Init(	tmpMaxItemDisplay,
								tmpItemCategory,
								tmpItemWidth,
								tmpItemHeight,
								tmpItemDisplayPosition,
								GameEngine.m_defaultItemDisplayOrientation,
								tmpHighlightPosition,
								tmpDisplayScale,
								tmpHighlightScale,
								tmpHighlightRotationSpeed,
								tmpCursorSensorMinY,
								tmpCursorSensorMaxY,
								tmpCursorSwipeDecayFactor);
		
		// since we already have the prefabs, then let's share the buffer
		m_selectionSystem.m_preload_primaryTypes = GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_preload_primaryTypes;
		// Both lists are assigned by reference, so anything added through this selection system
		// also appears in the map editor's preload lists, and the reverse.
		m_selectionSystem.m_preload_prefabs = GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_preload_prefabs;
		
		// state definition
		m_stateIdle = new State();
		m_stateIdle.m_lpfnEntry = new State._lpfnState( UnlockItemRewardStateMachine.state_idle_entry );
		m_stateIdle.m_lpfnExec = new State._lpfnState( UnlockItemRewardStateMachine.state_idle_exec );
		m_stateIdle.m_lpfnExit = new State._lpfnState( UnlockItemRewardStateMachine.state_idle_exit );
		m_stateReward = new State();
		m_stateReward.m_lpfnEntry = new State._lpfnState( UnlockItemRewardStateMachine.state_reward_entry );
		m_stateReward.m_lpfnExec = new State._lpfnState( UnlockItemRewardStateMachine.state_reward_exec );
		m_stateReward.m_lpfnExit = new State._lpfnState( UnlockItemRewardStateMachine.state_reward_exit );
		
		// state machine definition
		m_stateMachine = new StateMachine();
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		// The machine starts in idle and runs its empty entry callback; the reward state is
		// entered only through a later changeState call.
		m_stateMachine.entry(null);
	}
	
	public void readyNextLevel()
	{
		m_bNextLevel = true;
	}

	public void readyRepeatLevel()
	{
		m_bNextLevel = false;
	}
	
	public bool isEnteringNextLevel()
	{
		return m_bNextLevel;
	}

	public void notifyChanges()
	{
		m_bNewItemUnlocked = true;
	}

	public void clearChanges()
	{
		m_bNewItemUnlocked = false;
		// Empties the shared item list, so recoverItemScale has nothing to reset once this has
		// run.
		m_selectionSystem.m_itemList.Clear();
	}
	
	public bool isNewItemUnlocked()
	{
		return m_bNewItemUnlocked;
	}
	
	/// <summary>
	/// Reads the current world and level and walks three type lists, platform, bio and terrain.
	/// Each type the map editor reports as locked is added once to the selection list.
	/// notifyChanges runs for every locked type found, including repeats.
	/// </summary>
	public void claimUnlockedItems()
	{
		GameEngine.m_unlockItemRewardSystem.m_selectionSystem.resetAllSelectionIndex();
		
		int currentLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
		int currentWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
		
		List<int> checkList = null;

		bool ignorePlatformTypes = false;
		int worldIndex = GameEngine.m_worldLevelSystem.m_currentWorld;
		int levelIndex = GameEngine.m_worldLevelSystem.m_currentLevel;
		
		// World 2, levels 0 to 2 skip the platform list entirely.
		if( worldIndex==2 && (levelIndex>=0 && levelIndex<=2) )
		{
			ignorePlatformTypes = true;
		}
		
		// The platform list is also skipped when the world has no entry for this level; with
		// currentLevel 3 it needs at least 4 entries.
		if( ignorePlatformTypes == false && 
			GameEngine.m_worldLevelSystem.m_worldLevels[currentWorld].m_platformTypes.Count >= (currentLevel+1) && 
			GameEngine.m_worldLevelSystem.m_worldLevels[currentWorld].m_platformTypes.Count > 0 )
		{
			checkList = GameEngine.m_worldLevelSystem.m_worldLevels[currentWorld].m_platformTypes[currentLevel];
			for(int i=0;i<checkList.Count;i++)
			{
				if( GameEngine.m_mapEditorSystem.m_itemSelectionSystem.checkItemUnlocked( checkList[i] ) == false)
				{
					if( m_selectionSystem.m_itemList.Contains( checkList[i] ) == false)
					{
						m_selectionSystem.m_itemList.Add( checkList[i] );
					}
					
					notifyChanges();
				}
			}
		}
		
		// Unlike the platform list, the bio and terrain lists are indexed with no length check, so
		// each world must hold an entry for the current level.
		checkList = GameEngine.m_worldLevelSystem.m_worldLevels[currentWorld].m_bioPrimaryTypes[currentLevel];
		for(int i=0;i<checkList.Count;i++)
		{	
			if( GameEngine.m_mapEditorSystem.m_itemSelectionSystem.checkItemUnlocked( checkList[i] ) == false)
			{
				if( m_selectionSystem.m_itemList.Contains( checkList[i] ) == false)
				{
					m_selectionSystem.m_itemList.Add( checkList[i] );
				}
				
				notifyChanges();
			}
		}
		
		checkList = GameEngine.m_worldLevelSystem.m_worldLevels[currentWorld].m_terrainTypes[currentLevel];
		for(int i=0;i<checkList.Count;i++)
		{
			if( GameEngine.m_mapEditorSystem.m_itemSelectionSystem.checkItemUnlocked( checkList[i] ) == false)
			{
				if( m_selectionSystem.m_itemList.Contains( checkList[i] ) == false)
				{
					m_selectionSystem.m_itemList.Add( checkList[i] );
				}
				
				notifyChanges();
			}
		}
	}
	
	/// <summary>
	/// For each listed type, sets the preloaded prefab's Visual scale to 50 for humans and 1000 for
	/// other types, leaving platforms untouched.
	/// </summary>
	public void recoverItemScale()
	{
		int physicsType = 0;
		for(int i=0;i<m_selectionSystem.m_itemList.Count;i++)
		{
			float nativeScale = 1000f; // default
			
			physicsType = GameEngine.m_designerSystem.getPhysicsTypeByObjectType( m_selectionSystem.m_itemList[i] );
			if( physicsType == (int)PHYSICS_OBJECT_TYPE.HUMAN)
			{
				nativeScale = 50f;
			}
			else if(physicsType == (int)PHYSICS_OBJECT_TYPE.PLATFORM)
			{
				continue;
			}
			
			m_selectionSystem.getPreloadedPrefab(m_selectionSystem.m_itemList[i]).transform.FindChild("Visual").localScale = Vector3.one * nativeScale;
		}
	}
	
	
	public void showGUI()
	{
		// Each call instantiates a new GUI prefab; the selection system then builds its item
		// display from m_itemList.
		m_GUI.createGUIPrefab();
		
		m_GUI.setupGUIPosition();
		m_GUI.showGUI();
		
		m_selectionSystem.createItemDisplayList();
	}
	
	public void Update()
	{
		bool selectionChanged = m_selectionSystem.Update();
		
		// update the text on the top-right corner
		if(selectionChanged && m_stateMachine.m_currentState == m_stateReward)
		{
			if(m_GUI.m_prefabGUI != null)
			{
				int itemType = m_selectionSystem.m_itemList[m_selectionSystem.m_currentSelection];
				
				string itemName = GameEngine.m_designerSystem.getObjectNameByType( itemType );
				
				m_GUI.setItemDisplayName( itemName );
			}
		}
		
		m_stateMachine.exec(null);
	}
}
