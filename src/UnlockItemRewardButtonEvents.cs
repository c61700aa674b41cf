/*
 * Handles the reward dialog's confirm button. It either advances to the next level or reloads the
 * current one from the saved creation, then tears down the reward display, returns the reward
 * system to idle and destroys the dialog's root object.
 */
using UnityEngine;

public class UnlockItemRewardButtonEvents : MonoBehaviour {
	public void OnClickYes()
	{
		// Runs before clearChanges, which empties the item list that this scale reset walks.
		GameEngine.m_unlockItemRewardSystem.recoverItemScale();
		
		if( GameEngine.m_unlockItemRewardSystem.isEnteringNextLevel() )
		{
			GameEngine.m_worldLevelSystem.nextLevel();
		}
		else
		{
			GameEngine.m_worldLevelSystem.m_stateMachine.changeState( GameEngine.m_worldLevelSystem.m_stateReloadLevel, null );
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelInstruction, null);
			GameEngine.m_designerSystem.loadMapFromSavedData(GameEngine.m_tempSavedCreationObject, 0, 0);
			GameEngine.m_controllerSystem.reattachControllerToAllObjects();
		}
		
		GameEngine.m_unlockItemRewardSystem.m_selectionSystem.destroyItemDisplayList();
		GameEngine.m_unlockItemRewardSystem.clearChanges();
		GameEngine.m_unlockItemRewardSystem.m_stateMachine.changeState(GameEngine.m_unlockItemRewardSystem.m_stateIdle, null);
		GameEngine.m_audioSystem.playButtonClick();
		
		Destroy(this.transform.root.gameObject);
	}
}
