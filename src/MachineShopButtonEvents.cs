/*
 * Handles the machine shop screen's button clicks by calling into the shared GameEngine systems.
 * The action click only proceeds while the shop's state machine is in its use state. It first
 * checks for room, then records the current design with the undo system, builds the selected
 * blueprint, closes the shop and destroys the whole screen. Quit closes the shop, returns the
 * designer to idle and restores the designer menu. The purchase and video buttons pass the request
 * to the shop system or to the MonetizationAds component, then play a click sound.
 */
using UnityEngine;

public class MachineShopButtonEvents : MonoBehaviour
{
	public MachineShopButtonEvents()
	{
	}

	public void OnClickAction()
	{
		// Clicks in any other state are ignored, for example after this handler has already
		// switched to the close or not-enough-space state.
		if (GameEngine.m_machineShopSystem.m_stateMachine.m_currentState == GameEngine.m_machineShopSystem.m_stateUse)
		{
            // check if room is enough to create this creation
            if (!GameEngine.m_machineShopSystem.checkCreationSpaceEnough())
            {
                PromptNotEnoughSpaceGUISystem prompt = new PromptNotEnoughSpaceGUISystem(GameEngine.m_CameraSecondary);
                prompt.createGUIPrefab();
                prompt.showGUI();
                prompt.setPosition(Vector3.back * 40.0f);

                // Once in the prompt state, further action clicks fail the state check above until
                // the shop is put back into its use state.
                GameEngine.m_machineShopSystem.m_stateMachine.changeState(GameEngine.m_machineShopSystem.m_statePromptNotEnoughSpace, null);

                GameEngine.m_audioSystem.playNotEnoughSpace();
                return;
            }

            // The design currently on the map is packaged and passed to the undo system before the
            // blueprint is built, so the recorded data is the state from before loading.
            CustomCreationDataObject data_object = new CustomCreationDataObject();
			data_object.m_dataObjects = GameEngine.m_designerSystem.convertDesignedObjectsToPhysicsDataObjects(GameEngine.m_designerSystem.m_designedObjects);
			data_object.m_mapWidth = GameEngine.m_designerSystem.m_mapWidth;
			data_object.m_mapHeight = GameEngine.m_designerSystem.m_mapHeight;
			data_object.m_trackingX = GameEngine.m_cameraTrackingGridX;
			data_object.m_trackingY = GameEngine.m_cameraTrackingGridY;
			// The slot index is always 0 on this path.
			data_object.m_slotIndex = 0;
            data_object.m_controllerPairs = GameEngine.m_controllerSystem.m_controllerPairs;
			GameEngine.m_designerSystem.m_undoSystem.addCreationDataUponDestroyAll(data_object);

            // The blueprint is chosen by indexing the shop's creation list with its current
            // selection, so the selection must be a valid index.
            CustomCreationDesignedSelectionSystem.buildCustomCreationFromBluePrint(GameEngine.m_machineShopSystem.m_creationObjects[GameEngine.m_machineShopSystem.m_currentSelection]);
			
			GameEngine.m_machineShopSystem.m_stateMachine.changeState(GameEngine.m_machineShopSystem.m_stateClose, null);
			
			// Destroying the root removes the whole shop screen this component sits in, not just
			// the clicked button.
			GameObject.Destroy(transform.root.gameObject);
            GameEngine.m_savingReminderSystem.clearChanges();

            GameEngine.m_audioSystem.playLoadCompleted();
		}
	}
	
	public void OnClickQuit()
	{
		GameEngine.m_machineShopSystem.m_stateMachine.changeState(GameEngine.m_machineShopSystem.m_stateClose, null);

		// Unlike the action path, quit also puts the designer back in idle and shows its menu.
		GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
		GameEngine.m_menuGUISystem.showMenuForDesignerState();

		GameObject.Destroy(transform.root.gameObject);
		GameEngine.m_audioSystem.playButtonClick();

        // in world 1 show simulation button only
        if (GameEngine.m_worldLevelSystem.m_currentWorld == 1)
            GameEngine.m_mapEditorSystem.m_GUI.showSimulationButtonOnly();
    }
    
	public void OnClickBuyWithRealMoney()
    {
        GameEngine.m_machineShopSystem.buyProductWithRealMoney();

        GameEngine.m_audioSystem.playButtonClick();
    }
    
	public void OnClickBuyWithCoins()
    {
        GameEngine.m_machineShopSystem.buyProductWithCoin();

        GameEngine.m_audioSystem.playButtonClick();
    }

    public void OnClickVideoToCoin()
    {
        // find gameengine object and request to show video ads
        GameObject.Find("GameEngine").GetComponent<MonetizationAds>().showAds("rewardedVideoZone");

        GameEngine.m_audioSystem.playButtonClick();
    }
}
