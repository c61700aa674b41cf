/*
 * Drives the game through Host from a new start, using the GameTest helpers click, runUntil,
 * frames and restart, to check the shop, video rewards, the machine shop, save slots, quests and
 * chests. Each test reaches a screen with the clicks a player would make and asserts on the
 * systems held in GameEngine's fields. Many tests then call restart and check again, so only what
 * was saved can pass. The tap helpers turn world positions into screen pixels around the screen's
 * centre. The coin amounts assume a new start with no money.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The shop, video for coins, the machine shop, the save slots, the quests and the
/// chests, each from the start through the host.
/// </summary>
public class ShopTests : GameTest
{
	// --------------------------------------------------------------------------
	// helpers

	/// <summary>
	/// Taps slot `index` of a carousel (counted from its first item) and lets the row settle.
	/// </summary>
	void tapCarouselItem(SlideableSelectionSystem carousel, int index)
	{
		// The slot's x in world units: items sit m_itemWidth apart from m_itemDisplayPosition, and
		// the row is shifted left by m_scrollPosition. With display x 0, width 2, scroll 1 and
		// index 3, this gives 5.
		float worldX = carousel.m_itemDisplayPosition.x + index * carousel.m_itemWidth - carousel.m_scrollPosition;
		// Vertically, the tap lands halfway between the bounds of the band that senses the cursor.
		float worldY = (carousel.m_cursorSensorMinY + carousel.m_cursorSensorMaxY) * 0.5f;
		// World units become pixels by dividing by inversePixelsToUnits. Half the screen is added
		// because world (0, 0) is taken as the screen's centre here; neither the camera's position
		// nor its zoom enters, as they do in tapCell.
		Host.tap(worldX / PixelPerfectCamera.inversePixelsToUnits + Screen.width * 0.5f, worldY / PixelPerfectCamera.inversePixelsToUnits + Screen.height * 0.5f);
		frames(60);
		// Fails the test when the tap selects a different slot from the one aimed at.
		Assert.Equal(index, carousel.m_currentSelection);
	}

	/// <summary>
	/// Design mode → shop → the item of that type picked on the carousel.
	/// </summary>
	void openShopAt(int itemType)
	{
		click("MenuGUI", "MenuButtonEvents.OnClickShop");
		runUntil(GameEngine.m_stateShopping);
		// An item type missing from m_itemList gives index -1, which the helper's selection check
		// then rejects.
		tapCarouselItem(GameEngine.m_shopSystem, GameEngine.m_shopSystem.m_itemList.IndexOf(itemType));
	}

	/// <summary>
	/// A new start has no coins, so the first video outside its cool-down leaves exactly 250, the
	/// amount the tests subtract prices from.
	/// </summary>
	void watchVideoInShop()
	{
		click("ShopGUI", "ShopButtonEvents.OnClickVideoToCoin");
	}

	// --------------------------------------------------------------------------
	// 1. shop

	[Fact]
	public void theShopSellsAPartForCoinsWhichIsSavedAndJoinsThePartsList()
	{
		startToDesignMode();
		openShopAt(5700);
		watchVideoInShop();
		Assert.Equal(250, GameEngine.m_playerSystem.m_money);

		click("ShopGUI", "ShopButtonEvents.OnClickBuyWithCoins");
		// The price is read from the shop rather than written in, so this line checks only that it
		// was deducted.
		Assert.Equal(250 - GameEngine.m_shopSystem.getProductCoinPrice(5700), GameEngine.m_playerSystem.m_money);
		Assert.True(GameEngine.m_playerSystem.checkItemExists(5700));

		click("ShopGUI", "ShopButtonEvents.OnClickQuit");
		runUntil(GameEngine.m_stateDesignMode);
		Assert.Contains(5700, GameEngine.m_itemSelectionSystem.m_itemList);

		// restart reloads from the save, so the coins and item below are what was written, not
		// what was in memory.
		restart();
		startToLevelSelection();
		// 130 is 250 less 120, so this line also fixes the price of item 5700 at 120; changing
		// that price breaks this line but not the one at 55.
		Assert.Equal(130, GameEngine.m_playerSystem.m_money);
		Assert.True(GameEngine.m_playerSystem.checkItemExists(5700));
	}

	[Fact]
	public void theShopSellsNothingForTooFewCoinsOrAnUnpaidPurchase()
	{
		startToDesignMode();
		openShopAt(5300);
		// With no coins yet, the purchase is refused and nothing is charged.
		click("ShopGUI", "ShopButtonEvents.OnClickBuyWithCoins");
		Assert.Equal(0, GameEngine.m_playerSystem.m_money);
		Assert.False(GameEngine.m_playerSystem.checkItemExists(5300));

		// body 3 is sold for real money: the store answers unpaid
		tapCarouselItem(GameEngine.m_shopSystem, GameEngine.m_shopSystem.m_itemList.IndexOf(3));
		click("ShopGUI", "ShopButtonEvents.OnClickBuyWithRealMoney");
		Assert.False(GameEngine.m_playerSystem.checkItemExists(3));

		// once the store reports it paid, the same button grants it
		GameEngine.m_storeIAP.recordPurchaseForTest(3);
		click("ShopGUI", "ShopButtonEvents.OnClickBuyWithRealMoney");
		Assert.True(GameEngine.m_playerSystem.checkItemExists(3));
		// A purchase the store reports as paid costs no coins.
		Assert.Equal(0, GameEngine.m_playerSystem.m_money);
	}

	// --------------------------------------------------------------------------
	// 2. video for coins

	[Fact]
	public void aVideoPays250CoinsThenTheCoolDownShowsTheWaitingText()
	{
		startToDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickShop");
		runUntil(GameEngine.m_stateShopping);
		watchVideoInShop();
		Assert.Equal(250, GameEngine.m_playerSystem.m_money);

		// A second video inside the cool-down pays nothing, and the shop shows its waiting text
		// instead.
		watchVideoInShop();
		Assert.Equal(250, GameEngine.m_playerSystem.m_money);
		// The English prefix is matched literally against every Text in the scene, so the check
		// depends on the language the start leaves selected.
		Assert.Contains(Object.FindObjectsOfType<Text>(), text => text.text.StartsWith("Next Ads in"));

		restart();
		startToLevelSelection();
		// The reward survives a restart, so it is saved when paid.
		Assert.Equal(250, GameEngine.m_playerSystem.m_money);
	}

	// --------------------------------------------------------------------------
	// 3. machine shop

	[Fact]
	public void theMachineShopSellsAMachineForCoinsAndLoadsIt()
	{
		startToDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickMachineShop");
		// Two frames let the machine shop's own state machine reach its use state before the
		// check.
		frames(2);
		MachineShopSelectionSystem machineShop = GameEngine.m_machineShopSystem;
		Assert.Same(machineShop.m_stateUse, machineShop.m_stateMachine.m_currentState);
		// The video is watched before a machine is picked, which gives the 250 coins the price is
		// taken from.
		click("MachineShopGUI", "MachineShopButtonEvents.OnClickVideoToCoin");
		tapCarouselItem(machineShop, 0);
		// The machine's id is read after the tap, so the test follows whatever the list holds
		// first.
		int machine = machineShop.m_itemList[0];
		click("MachineShopGUI", "MachineShopButtonEvents.OnClickBuyWithCoins");
		Assert.Equal(250 - machineShop.getProductCoinPrice(machine), GameEngine.m_playerSystem.m_money);
		Assert.True(GameEngine.m_playerSystem.checkItemExists(machine));

		// Action loads the bought machine into the designer. The designer's part count must match
		// the stored creation, and the designer must return to idle.
		click("MachineShopGUI", "MachineShopButtonEvents.OnClickAction");
		frames(2);
		Assert.Equal(machineShop.m_creationObjects[0].m_dataObjects.Count, GameEngine.m_designerSystem.m_designedObjects.Count);
		Assert.Same(GameEngine.m_designerSystem.m_stateIdle, GameEngine.m_designerSystem.m_stateMachine.m_currentState);
	}

	// --------------------------------------------------------------------------
	// 4. save slots

	void saveToSlot(int slot)
	{
		click("MenuGUI", "MenuButtonEvents.OnClickSave");
		// The slot number is appended to the handler name, so slot 1 calls OnClickSlot1. The file
		// index for that slot is one less, as loadLocalData_CustomCreationBlueprints(0) at 193
		// shows.
		click("CustomCreationDesignedGUI", "CustomCreationDesignedButtonEvents.OnClickSlot" + slot);
	}

	void emptyTheGrid()
	{
		click("MenuGUI", "MenuButtonEvents.OnClickTrash");
		// Trash only asks; the Yes in the prompt is what clears the grid.
		click("PromptThrashGUI", "PromptThrashButtonEvents.OnClickYes");
		frames(2);
		Assert.Empty(GameEngine.m_designerSystem.m_designedObjects);
	}

	string designedCells()
	{
		// Each part becomes "x,y:type/direction", for example "2,3:5300/1". The strings are
		// sorted, so two grids compare equal whatever order their parts are listed in.
		return string.Join(" ", GameEngine.m_designerSystem.m_designedObjects.ConvertAll(o => o.m_gridX + "," + o.m_gridY + ":" + o.m_primaryType + "/" + o.m_direction).OrderBy(c => c));
	}

	[Fact]
	public void aMachineSavedToASlotLoadsFromItAfterARestart()
	{
		startToDesignMode();
		string saved = designedCells();
		// The starting machine must have parts, because the save refuses an empty grid.
		Assert.NotEmpty(GameEngine.m_designerSystem.m_designedObjects);
		saveToSlot(1);
		frames(2);
		Assert.Contains(Object.FindObjectsOfType<Text>(), text => text.text == GameEngine.m_languageSystem.getFileSavedText());
		Assert.Same(GameEngine.m_designerSystem.m_stateIdle, GameEngine.m_designerSystem.m_stateMachine.m_currentState);

		restart();
		startToDesignMode();
		// Emptying the grid first makes the load the only way the parts can come back.
		emptyTheGrid();
		click("MenuGUI", "MenuButtonEvents.OnClickLoad");
		click("CustomCreationDesignedGUI", "CustomCreationDesignedButtonEvents.OnClickSlot1");
		frames(2);
		Assert.Equal(saved, designedCells());
		Assert.Same(GameEngine.m_designerSystem.m_stateIdle, GameEngine.m_designerSystem.m_stateMachine.m_currentState);
	}

	/// <summary>
	/// Taps the designer grid's cell (x, y).
	/// </summary>
	void tapCell(int x, int y)
	{
		Camera camera = GameEngine.m_CameraMain;
		// k is world units per screen pixel at the current zoom. It equals inversePixelsToUnits at
		// defaultCameraSize and doubles when orthographicSize doubles.
		float k = PixelPerfectCamera.inversePixelsToUnits * camera.orthographicSize / PixelPerfectCamera.defaultCameraSize;
		// Grid cell (x, y) is taken as world position (x, y). The camera's offset is removed and
		// half the screen added, giving pixels from the screen's bottom-left corner.
		Host.tap((x - camera.transform.position.x) / k + Screen.width * 0.5f, (y - camera.transform.position.y) / k + Screen.height * 0.5f);
		frames(2);
	}

	[Fact]
	public void anOccupiedSlotAsksBeforeOverwritingAndAnEmptyGridIsNotSaved()
	{
		startToDesignMode();
		saveToSlot(1);
		// Slot 1 is stored at index 0; its part count is the baseline for the overwrite checks.
		int stored = VELBELIX_FileIOSystem.loadLocalData_CustomCreationBlueprints(0).m_dataObjects.Count;

		// one part fewer
		click("MenuGUI", "MenuButtonEvents.OnClickRemove");
		// The part at cell (2, 2) is removed between the two Remove clicks, leaving the grid one
		// part short of the stored copy.
		tapCell(2, 2);
		click("MenuGUI", "MenuButtonEvents.OnClickRemove");
		Assert.Equal(stored - 1, GameEngine.m_designerSystem.m_designedObjects.Count);

		saveToSlot(1);
		// No keeps the slot chooser open and leaves the file untouched.
		click("PromptSaveGUI", "PromptSaveButtonEvents.OnClickNo");
		Assert.Same(GameEngine.m_customCreationSystem.m_stateSave, GameEngine.m_customCreationSystem.m_stateMachine.m_currentState);
		Assert.Equal(stored, VELBELIX_FileIOSystem.loadLocalData_CustomCreationBlueprints(0).m_dataObjects.Count);

		click("CustomCreationDesignedGUI", "CustomCreationDesignedButtonEvents.OnClickSlot1");
		// Choosing the slot again and answering Yes overwrites it with the smaller machine.
		click("PromptSaveGUI", "PromptSaveButtonEvents.OnClickYes");
		Assert.Equal(stored - 1, VELBELIX_FileIOSystem.loadLocalData_CustomCreationBlueprints(0).m_dataObjects.Count);

		emptyTheGrid();
		saveToSlot(2);
		// Slot 2, at file index 1, shows the refusal text and stays without parts.
		Assert.Contains(Object.FindObjectsOfType<Text>(), text => text.text == GameEngine.m_languageSystem.getNoObjectToSaveText());
		Assert.Empty(VELBELIX_FileIOSystem.loadLocalData_CustomCreationBlueprints(1).m_dataObjects);
	}

	// --------------------------------------------------------------------------
	// 5. quests

	void openQuest(int number)
	{
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickQuest");
		runUntil(GameEngine.m_stateQuest);
		// The quest number is appended to the handler name, so 10 calls OnClickQuest10.
		click("QuestGUI", "QuestButtonEvents.OnClickQuest" + number);
		frames(2);
	}

	bool claimButtonEnabled()
	{
		// Reads the enabled flag of the Button component on the child Button_Claim.
		return Host.findObject("QuestRewardGUI").transform.FindChild("Button_Claim").GetComponent<Button>().enabled;
	}

	[Fact]
	public void aMetQuestIsClaimedOnceWithItsCoinsAndItemsAndStaysClaimed()
	{
		// 30 levels completed, as the game saves them
		startToLevelSelection();
		int completed = 0;
		// Levels are marked from world 2 on, across as many worlds as needed, until 30 are done.
		// If each world had 12 missions, worlds 2 and 3 would be filled and 6 would be marked in
		// world 4.
		for(int world = 2; completed < 30; world++)
		{
			for(int level = 0; level < GameEngine.m_worldLevelSystem.m_worldLevels[world].m_bMissionsCompleted.Count && completed < 30; level++, completed++)
			{
				GameEngine.m_worldLevelSystem.m_worldLevels[world].m_bMissionsCompleted[level] = true;
			}
		}
		// Saving and restarting makes the quest see the completions as loaded from the save.
		VELBELIX_FileIOSystem.saveLocalData_LevelData();
		restart();
		startToLevelSelection();

		// quest 10: complete 30 levels, for 1000 coins and item 7000
		openQuest(10);
		Assert.True(claimButtonEnabled());
		click("QuestRewardGUI", "QuestRewardButtonEvents.OnClickReward");
		Assert.Equal(1000, GameEngine.m_playerSystem.m_money);
		Assert.True(GameEngine.m_playerSystem.checkItemExists(7000));
		// After a claim, the button turns off at once.
		Assert.False(claimButtonEnabled());

		restart();
		startToLevelSelection();
		Assert.Equal(1000, GameEngine.m_playerSystem.m_money);
		Assert.True(GameEngine.m_playerSystem.checkItemExists(7000));
		openQuest(10);
		Assert.False(claimButtonEnabled());
		// A second Reward after the restart must leave the coins at 1000.
		click("QuestRewardGUI", "QuestRewardButtonEvents.OnClickReward");
		Assert.Equal(1000, GameEngine.m_playerSystem.m_money);
	}

	[Fact]
	public void anUnmetQuestCannotBeClaimed()
	{
		startToLevelSelection();
		openQuest(1);
		Assert.False(claimButtonEnabled());
		click("QuestRewardGUI", "QuestRewardButtonEvents.OnClickReward");
		Assert.Equal(0, GameEngine.m_playerSystem.m_money);
		// Quest 1 is index 0 in QuestSystem.
		Assert.False(QuestSystem.checkQuestRewardClaimed(0));
	}

	// --------------------------------------------------------------------------
	// 6. chests

	[Fact]
	public void theLuckyDrawOpensTheChestOnATapAndGivesANewItemThatIsSaved()
	{
		startToDesignMode();
		// nothing in the game enters the lucky draw yet: it is entered as the game state it is
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateChestLuckyDraw, null);
		frames(2);
		GameObject gui = Host.findObject("ChestLuckyDrawGUI");
		Assert.True(gui.GetComponent<Canvas>().enabled);
		Assert.Equal(GameEngine.m_languageSystem.getLuckyDrawTitleText(), gui.transform.FindChild("Title").GetComponentInChildren<Text>().text);

		Host.tap(640, 360);
		// Waits out the chest's trembling plus two frames, after which the prize has been granted.
		frames(ChestLuckyDrawSystem.CHEST_TREMBLE_FRAMES + 2);
		int prize = GameEngine.m_chestLuckyDrawSystem.m_prizeType;
		Assert.True(GameEngine.m_playerSystem.checkItemExists(prize));
		Assert.Equal(GameEngine.m_languageSystem.getLuckyDrawNewItemText(), gui.transform.FindChild("Message").GetComponentInChildren<Text>().text);

		Host.tap(640, 360);
		// A second tap leaves the draw, and design mode then lists the prize.
		runUntil(GameEngine.m_stateDesignMode);
		Assert.Contains(prize, GameEngine.m_itemSelectionSystem.m_itemList);

		restart();
		startToLevelSelection();
		Assert.True(GameEngine.m_playerSystem.checkItemExists(prize));
	}

	[Fact]
	public void theChestRadarPointsAtTheNearestChestAndTheMachinePicksItUp()
	{
		startToDesignMode();
		// a still camera, so the arrow is read from where it was set
		GameEngine.m_bCameraTracking = false;
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateRunSimulation);
		frames(2);

		Vector3 camera = GameEngine.m_CameraMain.transform.position;
		// Picks the nearest chest by squared x and y distance from the camera, which orders chests
		// the same as true distance without a square root. First throws if the level has no
		// platform objects.
		GameObject chest = GameEngine.m_worldLevelSystem.m_platformObjects.OrderBy(c => new Vector2(c.transform.position.x - camera.x, c.transform.position.y - camera.y).sqrMagnitude).First();
		GameObject radar = GameEngine.m_chestRadarSystem.m_chestRadarGUISystem.m_prefabGUI;
		Vector3 toChest = chest.transform.position - camera;
		Assert.True(radar.GetComponent<Canvas>().enabled);
		// The arrow's z rotation must equal the angle to the chest, with atan2 turned into
		// degrees. DeltaAngle wraps the difference, so 135 and -225 count as equal, and the result
		// is compared to one decimal place.
		Assert.Equal(0.0f, Mathf.DeltaAngle(Mathf.Atan2(toChest.y, toChest.x) * Mathf.Rad2Deg, radar.transform.rotation.eulerAngles.z), 1);

		int value = chest.GetComponent<PhysicsChest>().m_value;
		PhysicsObject part = GameEngine.m_designerSystem.m_designedObjects[0];
		// The collision is delivered as a message carrying the first designed part's collider, as
		// physics would report the machine touching the chest.
		EngineLoop.sendMessage(chest, "OnCollisionEnter", new Collision(part.GetComponentInChildren<Collider>(), Vector3.zero));
		frames(2);
		// The coins start at 0, so the balance equals the chest's value.
		Assert.Equal(value, GameEngine.m_playerSystem.m_money);
		Assert.DoesNotContain(chest, GameEngine.m_worldLevelSystem.m_platformObjects);

		// statics outlive the test
		GameEngine.m_bCameraTracking = true;
	}
}
