using UnityEngine;

public class MissionCompleteButtonEvents : MonoBehaviour
{
	public MissionCompleteButtonEvents()
	{

	}

	public void OnClickNext()
	{
		GameEngine.m_missionCompleteGUISystem.hideGUI();

		GameEngine.m_worldLevelSystem.destroyAllChests();
		GameEngine.m_worldLevelSystem.unloadLevel();
		GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle);

		gameObject.GetComponent<AudioButtonClick>().play();

		// In world 1 "next" replays the same level instead of advancing, so the teardown below is
		// skipped there.
		if (GameEngine.m_worldLevelSystem.m_currentWorld == 1)
		{
			OnClickReplay();
		}
		else
		{
			// Designed objects, the map, controllers and the undo history are cleared before the
			// level changes so nothing from the finished level carries over.
			GameEngine.m_designerSystem.DestroyAllDesignedObjects();
			GameEngine.m_designerSystem.clearMap();
			GameEngine.m_controllerSystem.removeAllControllers();
			GameEngine.m_designerSystem.m_undoSystem.clearAll();

			// check if unlocked items available
			if (GameEngine.m_unlockItemRewardSystem.isNewItemUnlocked())
			{
				// prepare 
				GameEngine.m_unlockItemRewardSystem.readyNextLevel();
				// Returning here leaves nextLevel and the weather music to the unlocked-item
				// state; the level is only readied for it.
				GameEngine.m_stateMachine.changeState(GameEngine.m_stateShowUnlockedMapItemState);
				return;
			}
			else
			{
				GameEngine.m_worldLevelSystem.nextLevel();
			}
		}

		// Weather music restarts only on the normal advance path, never after the unlock branch
		// returns.
		GameEngine.m_weatherBGMSystem.playWeatherBGM(GameEngine.m_environmentSystem.m_current_weather);
	}

	public void OnClickReplay()
	{
		GameEngine.m_missionCompleteGUISystem.hideGUI();

		// The reload state is entered before the saved creation is reloaded, so the level is
		// rebuilt from the player's saved design rather than advanced.
		GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateReloadLevel);

		// control system destroy game objects other than items
		GameEngine.m_worldLevelSystem.destroyAllChests();

		// load map flags for current level
		// next, check total money, then show money to player, then able to build something
		GameEngine.m_designerSystem.loadMapFromSavedData(GameEngine.m_tempSavedCreationObject, 0, 0);

		// reattach controller to each of the objects
		GameEngine.m_controllerSystem.reattachControllerToAllObjects();

		// destroy hologram and other unuse gameobject
		GameEngine.m_designerSystem.DestroyAllDesignedObjects();

		// click sound
		gameObject.GetComponent<AudioButtonClick>().play();

		// A pending unlock takes priority over the instruction screen, and readyRepeatLevel keeps
		// the same level after it.
		if (GameEngine.m_unlockItemRewardSystem.isNewItemUnlocked())
		{
			// for first level, trigger the same level, and get items menu
			GameEngine.m_unlockItemRewardSystem.readyRepeatLevel();
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateShowUnlockedMapItemState);
		}
		else
		{
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelInstruction);
		}
	}

	public void OnClickRate()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
		gameObject.GetComponent<AudioButtonClick>().play();
	}
}
