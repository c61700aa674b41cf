/*
 * Runs the machine shop: it lists a fixed set of machine item types, shows the purchase options
 * for the selected one, handles coin and real-money purchases, and converts between saved
 * blueprints and the designer's live map. Init sets up the slider and four states, with idle as
 * the current state. Update lets the base slider move only in the use state, refreshes the
 * purchase GUI after a move, then ticks the state machine. loadPreloadObjectTypes moves the item
 * types into m_preload_primaryTypes, which loadMachines and restorePurchasedItems later walk.
 * Purchases read and write player items and money through GameEngine, save local data, then
 * refresh the GUI.
 */
using System.Collections.Generic;
using UnityEngine;

public class MachineShopSelectionSystem : SlideableSelectionSystem
{
	public MachineShopGUISystem	m_GUI;

	/// <summary>
	/// Filled by loadMachines with one blueprint per entry of m_preload_primaryTypes, in that
	/// order, and indexed by m_currentSelection in checkCreationSpaceEnough.
	/// </summary>
	public List<CustomCreationDataObject>	m_creationObjects;
	public int								m_nCustomCreationSlots;

	public int		m_timer;
	public int		m_duration;

	/// <summary>
	/// The callbacks for these states live in MachineShopStateMachine and reach this object through
	/// GameEngine.m_machineShopSystem; this class always passes null as their buffer argument.
	/// </summary>
	public State				m_stateIdle;
	public State				m_stateUse;
	public State				m_statePromptNotEnoughSpace;
	public State				m_stateClose;
	public StateMachine			m_stateMachine;
	
	/////////////////////////////////////////////////////

	public MachineShopSelectionSystem()
	{
		
	}
	
	public override void Init (	int				nMaxItemDisplay, 
								int				nItemCategory,
								float 			itemWidth,
								float 			itemHeight,
								Vector3			displayPosition, 
								Vector3			displayOrientation,
								Vector3			highlightPosition, 
								float			displayScale, 
								float			highlightScale,
								float			highlightRotationSpeed,
								float			cursorSensorMinY,
								float			cursorSensorMaxY,
								float			swipeDecayFactor			)
	{
		base.Init(	nMaxItemDisplay, nItemCategory, itemWidth, itemHeight,
					displayPosition, displayOrientation, highlightPosition, 
					displayScale, highlightScale, highlightRotationSpeed,
					cursorSensorMinY, cursorSensorMaxY, swipeDecayFactor);

		m_GUI = new MachineShopGUISystem();

		// The timer starts full, equal to the 60 held in m_duration.
		m_duration	= 60;
		m_timer		= m_duration;

		m_stateIdle						= new State();
		m_stateIdle.m_lpfnEntry			= MachineShopStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec			= MachineShopStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit			= MachineShopStateMachine.state_idle_exit;
				
		m_stateUse						= new State();
		m_stateUse.m_lpfnEntry			= MachineShopStateMachine.state_use_entry;
		m_stateUse.m_lpfnExec			= MachineShopStateMachine.state_use_exec;
		m_stateUse.m_lpfnExit			= MachineShopStateMachine.state_use_exit;
		
		m_statePromptNotEnoughSpace					= new State();
		m_statePromptNotEnoughSpace.m_lpfnEntry		= MachineShopStateMachine.state_prompt_not_enough_space_entry;
		m_statePromptNotEnoughSpace.m_lpfnExec		= MachineShopStateMachine.state_prompt_not_enough_space_exec;
		m_statePromptNotEnoughSpace.m_lpfnExit		= MachineShopStateMachine.state_prompt_not_enough_space_exit;
		
		m_stateClose					= new State();
		m_stateClose.m_lpfnEntry		= MachineShopStateMachine.state_close_entry;
		m_stateClose.m_lpfnExec			= MachineShopStateMachine.state_close_exec;
		m_stateClose.m_lpfnExit			= MachineShopStateMachine.state_close_exit;
		
		// Idle is set as both the current and the previous state before entry(null) starts the
		// machine. Update keeps the slider still until some caller changes the machine to the use
		// state.
		m_stateMachine					= new StateMachine();
		m_stateMachine.m_currentState	= m_stateIdle;
		m_stateMachine.m_prevState		= m_stateMachine.m_currentState;
		m_stateMachine.entry(null);
	}
	
	override public void loadPreloadObjectTypes()
	{
		createCustomCreationTypes();
		
		// Moves every queued type into the preload list and then empties m_itemList.
		// state_use_entry refills it through createCustomCreationTypes before it builds the
		// display again.
		for(int jj=0; jj<m_itemList.Count; jj++)
		{
			m_preload_primaryTypes.Add(m_itemList[jj]);
		}
		m_itemList.Clear();
	}
	
	public override void preloadPrefabs()
	{
		base.preloadPrefabs();
	}
	
	public void createCustomCreationTypes()
	{
		// Appends the fifteen types to whatever m_itemList already holds. It does not clear the
		// list first.
		if(m_itemList == null)
		{
			m_itemList = new List<int>();
		}
		
		m_itemList.Add(90000);
		m_itemList.Add(90001);
		m_itemList.Add(90002);
		m_itemList.Add(90003);
		m_itemList.Add(90004);
		m_itemList.Add(90005);
		m_itemList.Add(90006);
		m_itemList.Add(90007);
		m_itemList.Add(90008);
		m_itemList.Add(90009);
		m_itemList.Add(90010);
		m_itemList.Add(90011);
		m_itemList.Add(90012);
		m_itemList.Add(90013);
		m_itemList.Add(90014);
	}
	
	public static void buildCustomCreationFromBluePrint(CustomCreationDataObject creationObject)
	{
		// The map, designed objects and controllers are cleared before loading, so the blueprint
		// replaces the current design instead of merging with it.
		GameEngine.m_designerSystem.clearMap();
		GameEngine.m_designerSystem.DestroyAllDesignedObjects();
		GameEngine.m_designerSystem.showDesignGrids();
		GameEngine.m_controllerSystem.removeAllControllers();
		
		int gridXOffset = 0;
		int gridYOffset = 0;
		
		int occupiedMinGridX = getOccupiedMinGridX(creationObject);
		int occupiedMaxGridX = getOccupiedMaxGridX(creationObject);
		int occupiedMinGridY = getOccupiedMinGridY(creationObject);
		int occupiedMaxGridY = getOccupiedMaxGridY(creationObject);
		
		// Shifts the design left just enough that its rightmost column lands on the last map
		// column. For example, map width 10 with max X 12 gives an offset of 10 - 12 - 1 = -3,
		// which moves column 12 to column 9.
		if(occupiedMaxGridX >= GameEngine.m_designerSystem.m_mapWidth)
		{
			gridXOffset = GameEngine.m_designerSystem.m_mapWidth - occupiedMaxGridX - 1;
		}

		if(occupiedMaxGridY >= GameEngine.m_designerSystem.m_mapHeight)
		{
			gridYOffset = GameEngine.m_designerSystem.m_mapHeight - occupiedMaxGridY - 1;
		}
		
		GameEngine.m_designerSystem.loadMapFromSavedData(creationObject, gridXOffset, gridYOffset);
		
		// Each controller pair is copied into a new object and moved by the same offsets as the
		// map, so it still points at the grid cell of its shifted object.
		for(int ii=0; ii<creationObject.m_controllerPairs.Count; ii++)
		{
			ControllerSystem.ControllerPair controllerPair = new ControllerSystem.ControllerPair();
			controllerPair.m_btnName		= creationObject.m_controllerPairs[ii].m_btnName;
			controllerPair.m_gridX			= creationObject.m_controllerPairs[ii].m_gridX + gridXOffset;
			controllerPair.m_gridY			= creationObject.m_controllerPairs[ii].m_gridY + gridYOffset;
			controllerPair.m_operationID	= creationObject.m_controllerPairs[ii].m_operationID;
			
			GameEngine.m_controllerSystem.m_controllerPairs.Add(controllerPair);
		}
		// Reattachment runs once, after every pair has been added.
		GameEngine.m_controllerSystem.reattachControllerToAllObjects();		
	}
	
	public static CustomCreationDataObject createBluePrintFromDesignedObjects()
	{
		// Snapshots the current design. The tracking cell comes from the camera, and the slot
		// index is always set to 0.
		CustomCreationDataObject creationObject = new CustomCreationDataObject();
		
		creationObject.m_dataObjects		= GameEngine.m_designerSystem.convertDesignedObjectsToPhysicsDataObjects(GameEngine.m_designerSystem.m_designedObjects);
		creationObject.m_mapWidth			= GameEngine.m_designerSystem.m_mapWidth;
		creationObject.m_mapHeight			= GameEngine.m_designerSystem.m_mapHeight;
		creationObject.m_trackingX			= GameEngine.m_cameraTrackingGridX;
		creationObject.m_trackingY			= GameEngine.m_cameraTrackingGridY;
		creationObject.m_slotIndex			= 0;
		
		// Copies each controller pair field by field, so later edits to the live controller list
		// do not change the blueprint.
		creationObject.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
		for(int ii=0; ii<GameEngine.m_controllerSystem.m_controllerPairs.Count; ii++)
		{
			ControllerSystem.ControllerPair controllerPair = new ControllerSystem.ControllerPair();
			
			controllerPair.m_btnName		= GameEngine.m_controllerSystem.m_controllerPairs[ii].m_btnName;
			controllerPair.m_gridX			= GameEngine.m_controllerSystem.m_controllerPairs[ii].m_gridX;
			controllerPair.m_gridY			= GameEngine.m_controllerSystem.m_controllerPairs[ii].m_gridY;
			controllerPair.m_operationID	= GameEngine.m_controllerSystem.m_controllerPairs[ii].m_operationID;
			
			creationObject.m_controllerPairs.Add(controllerPair);
		}
		
		return creationObject;
	}
	
	public void loadMachines()
	{
		// Rebuilt from scratch on each call. Index ii here matches index ii in
		// m_preload_primaryTypes.
		m_creationObjects = new List<CustomCreationDataObject>();

		for(int ii=0; ii<m_preload_primaryTypes.Count; ii++)
		{
			CustomCreationDataObject creationObject = BluePrintDatabaseSystem.getMachineShopBlueprint(m_preload_primaryTypes[ii]);
			m_creationObjects.Add(creationObject);
		}
	}
	
	public bool checkCreationSpaceEnough()
	{
		int currentWorldIndex	= GameEngine.m_worldLevelSystem.m_currentWorld;
		int currentLevelIndex	= GameEngine.m_worldLevelSystem.m_currentLevel;
	
		int mapWidth			= GameEngine.m_worldLevelSystem.m_worldLevels[currentWorldIndex].m_mapWidths[currentLevelIndex];
		int mapHeight			= GameEngine.m_worldLevelSystem.m_worldLevels[currentWorldIndex].m_mapHeights[currentLevelIndex];
		
		// Needs loadMachines to have run first, and m_currentSelection must index the same order
		// that loadMachines used.
		int occupiedMinGridX	= getOccupiedMinGridX(m_creationObjects[m_currentSelection]);
		int occupiedMaxGridX	= getOccupiedMaxGridX(m_creationObjects[m_currentSelection]);
		int occupiedMinGridY	= getOccupiedMinGridY(m_creationObjects[m_currentSelection]);
		int occupiedMaxGridY	= getOccupiedMaxGridY(m_creationObjects[m_currentSelection]);
		
		// These are the differences between the extreme grid cells. For example, X from 2 to 7
		// gives a width of 5, and with mapWidth 5 the check 5 >= 5 returns false.
		int occupiedWidth		= occupiedMaxGridX - occupiedMinGridX;
		int occupiedHeight		= occupiedMaxGridY - occupiedMinGridY;
		
		if(occupiedWidth >= mapWidth || occupiedHeight >= mapHeight)
		{
			return false;
		}		
		return true;		
	}
	
	public static int getOccupiedMinGridX(CustomCreationDataObject creationObject)
	{
		// An empty blueprint reports 0. Otherwise the loop takes the first object's X and lowers
		// it whenever a smaller X appears, so X values {4, 1, 6} give 1.
		if(creationObject.m_dataObjects.Count == 0)
		{
			return 0;
		}
		
		int occupiedMinGridX = creationObject.m_dataObjects[0].m_gridX;
		for(int ii=1; ii<creationObject.m_dataObjects.Count; ii++)
		{
			if(occupiedMinGridX > creationObject.m_dataObjects[ii].m_gridX)
			{
				occupiedMinGridX = creationObject.m_dataObjects[ii].m_gridX;
			}
		}
		
		return occupiedMinGridX;
	}
	
	public static int getOccupiedMaxGridX(CustomCreationDataObject creationObject)
	{
		// Same scan as the minimum, but keeping the largest X. The values {4, 1, 6} give 6.
		if(creationObject.m_dataObjects.Count == 0)
		{
			return 0;
		}
		
		int occupiedMaxGridX = creationObject.m_dataObjects[0].m_gridX;
		for(int ii=1; ii<creationObject.m_dataObjects.Count; ii++)
		{
			if(occupiedMaxGridX < creationObject.m_dataObjects[ii].m_gridX)
			{
				occupiedMaxGridX = creationObject.m_dataObjects[ii].m_gridX;
			}
		}
		
		return occupiedMaxGridX;
	}
	
	public static int getOccupiedMinGridY(CustomCreationDataObject creationObject)
	{
		// Same scan over Y values, keeping the smallest. An empty blueprint gives 0.
		if(creationObject.m_dataObjects.Count == 0)
		{
			return 0;
		}
		
		int occupiedMinGridY = creationObject.m_dataObjects[0].m_gridY;
		for(int ii=1; ii<creationObject.m_dataObjects.Count; ii++)
		{
			if(occupiedMinGridY > creationObject.m_dataObjects[ii].m_gridY)
			{
				occupiedMinGridY = creationObject.m_dataObjects[ii].m_gridY;
			}
		}
		
		return occupiedMinGridY;
	}
	
	public static int getOccupiedMaxGridY(CustomCreationDataObject creationObject)
	{
		// Same scan over Y values, keeping the largest. An empty blueprint gives 0.
		if(creationObject.m_dataObjects.Count == 0)
		{
			return 0;
		}
		
		int occupiedMaxGridY = creationObject.m_dataObjects[0].m_gridY;
		for(int ii=1; ii<creationObject.m_dataObjects.Count; ii++)
		{
			if(occupiedMaxGridY < creationObject.m_dataObjects[ii].m_gridY)
			{
				occupiedMaxGridY = creationObject.m_dataObjects[ii].m_gridY;
			}
		}
		
		return occupiedMaxGridY;
	}
	
	public void showGUI()
	{
		m_GUI.showGUI();
	}
	
	public void hideGUI()
	{
		m_GUI.hideGUI();
	}
	
	public void updateGUIDisplay()
	{
		// When the selection is out of range, all four purchase-related buttons are hidden and
		// nothing else changes, including the item name and the action button.
		if(m_itemList.Count <= m_currentSelection || m_currentSelection < 0)
		{
			m_GUI.hideBuyWithCoinButton();
			m_GUI.hideBuyWithRealMoneyButton();
			m_GUI.hideVideoToCoinButton();
			m_GUI.hideQuestOnlyButton();
			return;
		}
		
		int productType = m_itemList[m_currentSelection];
		int purchaseType = GameEngine.m_shopSystem.getItemPurchaseType(productType);
		
		string machineName = GameEngine.m_languageSystem.getMachineName(productType);
		m_GUI.setItemName(machineName);
		
		bool itemExist = GameEngine.m_playerSystem.checkItemExists(productType);
		
		// An owned item never shows a buy option, only the action button. A purchase type of 30
		// also keeps the quest button and its description visible.
		if(itemExist == true)
		{	
			m_GUI.hideBuyWithCoinButton();
			m_GUI.hideBuyWithRealMoneyButton();
			m_GUI.hideVideoToCoinButton();
			
			if(purchaseType == 30)
			{
				string questDescriptionText = GameEngine.m_languageSystem.getItemQuestDescription(productType);
				m_GUI.showQuestOnlyButton();
				m_GUI.setQuestDescription(questDescriptionText);
			}
			else
			{
				m_GUI.hideQuestOnlyButton();
			}

			m_GUI.showActionButton();
		}
		else
		{
			// Types 1 and 30 are sold for real money at the store's price text, and type 30 adds
			// the quest button. The coin and video buttons stay hidden.
			if(purchaseType == 1 || purchaseType == 30)
			{
				string priceText = GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(productType);
				
				m_GUI.hideBuyWithCoinButton();
				m_GUI.hideVideoToCoinButton();
				
				m_GUI.showBuyWithRealMoneyButton();
				
				if(purchaseType == 30)
				{
					string questDescriptionText = GameEngine.m_languageSystem.getItemQuestDescription(productType);
					m_GUI.showQuestOnlyButton();
					m_GUI.setQuestDescription(questDescriptionText);
				}
				
				m_GUI.setRealMoneyPriceText(priceText);
			}
			else if(purchaseType == 10)
			{
				int coinPrice = getProductCoinPrice(productType);
				
				// The coin button always shows for type 10. The video-to-coin button is added only
				// when the player cannot afford the price; for example, price 300 with 250 coins
				// shows both buttons.
				if(coinPrice > GameEngine.m_playerSystem.m_money)
				{
					m_GUI.showBuyWithCoinButton();
					m_GUI.showVideoToCoinButton();
				}
				else
				{
					m_GUI.hideVideoToCoinButton();
					m_GUI.showBuyWithCoinButton();
				}
				
				m_GUI.hideBuyWithRealMoneyButton();
				
				m_GUI.setCoinPriceText(coinPrice.ToString());				
			}
			
			// Any other purchase type leaves the buy buttons as they were and only hides the
			// action button.
			m_GUI.hideActionButton();
		}		
	}
	
	public void buyProductWithRealMoney()
	{		
		int productType = m_itemList[m_currentSelection];
		
		// Ownership is granted only if the store reports the item as purchased as soon as
		// buyUnlockedProduct returns. Otherwise only a log line is written.
		GameEngine.m_storeIAP.buyUnlockedProduct(productType);
		
		if(GameEngine.m_storeIAP.checkItemPurchased(productType) == true)
		{			
			Debug.Log("Item Purchased Successfully!");
			
			GameEngine.m_playerSystem.addItem(productType);
			VELBELIX_FileIOSystem.saveLocalData_Items();
		}
		else
		{
			Debug.Log("Item Failed to Purchased!");
		}	
		
		// Runs whether or not the purchase succeeded, moving the slider to the product and
		// refreshing the buttons.
		directMoveToSelectionItem(productType);
		updateGUIDisplay();
	}
	
	public void buyProductWithCoin()
	{
		int productType = m_itemList[m_currentSelection];
		
		int purchaseType = GameEngine.m_shopSystem.getItemPurchaseType(productType);
		// Coins are spent only for a type 10 item that the player does not own yet and can afford.
		// Otherwise nothing changes except the final re-selection and refresh.
		if(purchaseType == 10)
		{
			if(GameEngine.m_playerSystem.checkItemExists(productType) == false)
			{
				int coinPrice = getProductCoinPrice(productType);
				if(GameEngine.m_playerSystem.m_money >= coinPrice)
				{
					// The item is added and the coins are taken before both saves run, so the
					// saved coin count and item list agree.
					GameEngine.m_playerSystem.addItem(productType);
					GameEngine.m_playerSystem.consumeMoney(coinPrice);
					
					VELBELIX_FileIOSystem.saveLocalData_CoinsOnly();
					
					VELBELIX_FileIOSystem.saveLocalData_Items();
					
					GameEngine.m_audioMoneySystem.playBuyWithCoins();
				}
			}
		}
		
		directMoveToSelectionItem(productType);
		updateGUIDisplay();
	}

	public int getProductCoinPrice(int itemType)
	{
		int coinPrice = 0;
		
		// Fixed price table for 90000 to 90019; for example, 90003 costs 150. Any other type
		// returns 0.
		if (itemType == 90000)
			coinPrice = 30;
		else if(itemType == 90001)
			coinPrice = 50;
		else if(itemType == 90002)
			coinPrice = 100;
		else if(itemType == 90003)
			coinPrice = 150;
		else if(itemType == 90004)
			coinPrice = 200;
		else if(itemType == 90005)
			coinPrice = 250;
		else if(itemType == 90006)
			coinPrice = 300;
		else if(itemType == 90007)
			coinPrice = 600;
		else if(itemType == 90008)
			coinPrice = 900;
		else if(itemType == 90009)
			coinPrice = 1200;
		else if(itemType == 90010)
			coinPrice = 1500;
		else if(itemType == 90011)
			coinPrice = 2000;
		else if(itemType == 90012)
			coinPrice = 3000;
		else if(itemType == 90013)
			coinPrice = 4000;
		else if(itemType == 90014)
			coinPrice = 5000;
		else if(itemType == 90015)
			coinPrice = 800;
		else if(itemType == 90016)
			coinPrice = 900;
		else if(itemType == 90017)
			coinPrice = 1000;
		else if(itemType == 90018)
			coinPrice = 1500;
		else if(itemType == 90019)
			coinPrice = 2000;
		
		return coinPrice;
	}
		
	public void restorePurchasedItems ()
	{
		// Adds each preload type that the store reports as purchased but the player does not own.
		// The items file is saved once, and only if something was added.
		List<int> productList = m_preload_primaryTypes;
		bool savedInfo = false;

		// iterate through all production items
		for (int ii = 0; ii < productList.Count; ii++)
		{
			if (GameEngine.m_storeIAP.checkItemPurchased(productList[ii]) && !GameEngine.m_playerSystem.checkItemExists(productList[ii]))
			{
				GameEngine.m_playerSystem.addItem (productList[ii]);
				savedInfo = true;
			}
		}
		
		if (savedInfo)
		{
			VELBELIX_FileIOSystem.saveLocalData_Items();
		}
		
		updateGUIDisplay();
	}
		
	public override bool Update()
	{
		bool canMove = false;
		// The base slider moves only in the use state. In every other state canMove stays false,
		// so the GUI is not refreshed for movement.
		if(m_stateMachine.m_currentState == m_stateUse)
		{
			canMove = base.Update();
		}
		
		if(canMove == true)
		{
			updateGUIDisplay();
		}
		
		// The GUI update and the state machine tick run every frame in every state.
		m_GUI.Update();
		m_stateMachine.exec(null);
	
		return canMove;
	}
	
}
