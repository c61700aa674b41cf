/*
 * Static entry, exec and exit callbacks for the reward screen's idle and reward states. Idle does
 * nothing. On entry, reward shows the narrator, dialog text and item display; it counts down a
 * timer on each exec call and tears the display down on exit.
 */
using UnityEngine;

public class UnlockItemRewardStateMachine {
	
	public static void state_idle_entry(Object buffer)
	{
		
	}
	
	public static void state_idle_exec(Object buffer)
	{}
	
	public static void state_idle_exit(Object buffer)
	{}
	
	
	public static void state_reward_entry(Object buffer)
	{
		// 1.75 is my cell size in the screen. 
		// cause of the zoom camera is not the same scale. 
		// I compensate it in here....
		float nativeCellSize = 1.75f;
		
		// With the 1.75 cell, the narrator goes 3.9375 units from the left edge and 1.8375 below
		// the top of the native resolution, then is converted to world space.
		Vector3 narratorPos = new Vector3( nativeCellSize * 2.25f, 
											PixelPerfectCamera.nativeResolution.y- nativeCellSize * 1.05f, 
											-5.0f);
		narratorPos = PixelPerfectCamera.toWorldPosition(narratorPos);
		GameEngine.m_narratorSystem.showNarratorAt( narratorPos );
		GameEngine.m_narratorSystem.hideDialogBig();
		GameEngine.m_narratorSystem.setActionDuration(4);
		GameEngine.m_narratorSystem.setMoodDuration(90000);
		GameEngine.m_narratorSystem.setActionLoop(5000);
		GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_CHEERFUL);
		GameEngine.m_narratorSystem.setActionType(2);
		
		GameEngine.m_narratorSystem.showDialogSmall( GameEngine.m_languageSystem.getMapEditorRewardText() );
		
		GameEngine.m_levelSelectionGUISystem.hideGUI();
		
		GameEngine.m_unlockItemRewardSystem.showGUI();
		
		// state_reward_exec counts this down once per call, so the item display is refreshed after
		// 60 exec calls.
		GameEngine.m_unlockItemRewardSystem.m_transitionTimer = 60;
		
		GameEngine.m_audioSystem.playChestGetItem();
	}
	
	public static void state_reward_exec(Object buffer)
	{
		if( GameEngine.m_unlockItemRewardSystem.m_transitionTimer > 0 )
		{
			GameEngine.m_unlockItemRewardSystem.m_transitionTimer--;
			// Fires only on the call that brings the timer to zero, because later calls fail the >
			// 0 check.
			if( GameEngine.m_unlockItemRewardSystem.m_transitionTimer <= 0 )
			{
				GameEngine.m_unlockItemRewardSystem.m_selectionSystem.updateItemDisplay();
			}
		}
	}
	
	public static void state_reward_exit(Object buffer)
	{
		GameEngine.m_unlockItemRewardSystem.m_selectionSystem.destroyItemDisplayList();
		GameEngine.m_unlockItemRewardSystem.m_selectionSystem.setCurrentSelectionCategory(0);
		GameEngine.m_unlockItemRewardSystem.m_selectionSystem.m_currentSelection = -1;
		
		GameEngine.m_unlockItemRewardSystem.clearChanges();
		
		GameEngine.m_unlockItemRewardSystem.m_GUI.hideGUI();
		
		GameEngine.m_narratorSystem.hideNarrator();
	}
}
