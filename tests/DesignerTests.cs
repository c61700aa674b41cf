using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Design mode: from a new start into world 2's first level with its tutorial skipped,
/// whose machine (a row of bodies on two bound wheels 5300 at (1,0) and (3,0)) stays on the 5×5
/// grid; edits by taps on the grid's cells and clicks on the menu's and panels' buttons.
/// </summary>
public class DesignerTests : GameTest
{
	const int WHEEL = 5300;

	DesignerSystem designer
	{
		get { return GameEngine.m_designerSystem; }
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Start → level selection → the level's island → play → the camera flight skipped by a tap →
	/// design mode, the tutorial skipped; the player owns the given items.
	/// </summary>
	private void startDesignMode(params int[] ownedItems)
	{
		// a skip lasts for the session only (a static); each test is a new session
		GameEngine.m_bSkipTutorial = false;
		startToLevelSelection();
		// what earlier purchases left in the player's items (a new player owns none)
		foreach(int item in ownedItems)
		{
			GameEngine.m_playerSystem.addItem(item);
		}

		tapAt(GameEngine.m_worldLevelSystem.m_islandObjects[0].transform.position);
		runUntil(GameEngine.m_stateLevelInstruction);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode);
		click("PromptTutorialSkipGUI", "PromptTutorialSkipButtonEvents.OnClickYes");
	}

	private void tapAt(Vector3 worldPosition)
	{
		Vector3 screen = GameEngine.m_CameraMain.WorldToScreenPoint(worldPosition);
		Host.tap(screen.x, screen.y);
	}

	private void tapCell(int x, int y)
	{
		tapAt(new Vector3(x, y, 0.0f));
	}

	private void clickMenu(string handler)
	{
		click("MenuGUI", "MenuButtonEvents." + handler);
	}

	private void clickController(string handler)
	{
		click("ControllerGUI", "ControllerButtonEvents." + handler);
	}

	private bool undoButtonShown()
	{
		return GameEngine.m_menuGUISystem.m_prefabGUI.transform.FindChild("Button_Undo").GetComponent<Image>().enabled;
	}

	private string[] bindingsAt(int x, int y)
	{
		return GameEngine.m_controllerSystem.m_controllerPairs
			.Where(p => p.m_gridX == x && p.m_gridY == y && p.m_triggerTarget == designer.findComponentAt(x, y))
			.Select(p => p.m_btnName + ":" + p.m_operationID).OrderBy(s => s).ToArray();
	}

	// ==========================================================================
	// The jobs

	[Fact]
	public void aTapOnAnEmptyCellPlacesThePartChosenInTheList()
	{
		startDesignMode(WHEEL);
		Assert.False(undoButtonShown());

		tapCell(0, 0);

		Assert.Equal(WHEEL, designer.getMapDataAt(0, 0));
		Assert.Equal(WHEEL, designer.findComponentAt(0, 0).m_primaryType);
		Assert.True(undoButtonShown());
	}

	[Fact]
	public void aTapOnAPartTurnsItByAQuarter()
	{
		startDesignMode(WHEEL);
		PhysicsObject wheel = designer.findComponentAt(1, 0);

		tapCell(1, 0);

		Assert.Equal(1, designer.getMapDirectionAt(1, 0));
		Assert.Same(wheel, designer.findComponentAt(1, 0));
		Assert.Equal(1, wheel.m_direction);
		Assert.Equal(-90.0f, Mathf.DeltaAngle(0.0f, wheel.transform.FindChild("Visual").localEulerAngles.z), 3);
	}

	[Fact]
	public void inRemoveModeATapRemovesThePartWithItsBindings()
	{
		startDesignMode();
		Assert.NotEmpty(bindingsAt(1, 0));

		clickMenu("OnClickRemove");
		tapCell(1, 0);

		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(1, 0));
		Assert.Null(designer.findComponentAt(1, 0));
		Assert.DoesNotContain(GameEngine.m_controllerSystem.m_controllerPairs, p => p.m_gridX == 1 && p.m_gridY == 0);

		// the button again: taps turn parts again
		clickMenu("OnClickRemove");
		tapCell(3, 0);
		Assert.Equal(1, designer.getMapDirectionAt(3, 0));
	}

	[Fact]
	public void undoTakesBackEachEditInTurnAndHidesWhenNothingIsLeft()
	{
		startDesignMode(WHEEL);
		tapCell(0, 0);
		tapCell(0, 0);
		clickMenu("OnClickRemove");
		tapCell(0, 0);
		clickMenu("OnClickRemove");

		clickMenu("OnClickUndo");
		Assert.Equal(WHEEL, designer.findComponentAt(0, 0).m_primaryType);
		Assert.Equal(1, designer.findComponentAt(0, 0).m_direction);

		clickMenu("OnClickUndo");
		Assert.Equal(0, designer.findComponentAt(0, 0).m_direction);
		Assert.True(undoButtonShown());

		clickMenu("OnClickUndo");
		Assert.Null(designer.findComponentAt(0, 0));
		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(0, 0));
		Assert.False(undoButtonShown());
	}

	[Fact]
	public void destroyAllEmptiesTheGridAndUndoBringsTheMachineBack()
	{
		startDesignMode();
		int parts = designer.m_designedObjects.Count;
		string[] bindings = bindingsAt(1, 0);

		clickMenu("OnClickTrash");
		click("PromptThrashGUI", "PromptThrashButtonEvents.OnClickYes");

		Assert.Empty(designer.m_designedObjects);
		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(1, 0));
		Assert.Empty(GameEngine.m_controllerSystem.m_controllerPairs);
		Assert.True(undoButtonShown());

		clickMenu("OnClickUndo");
		Assert.Equal(parts, designer.m_designedObjects.Count);
		Assert.Equal(WHEEL, designer.findComponentAt(1, 0).m_primaryType);
		Assert.Equal(bindings, bindingsAt(1, 0));
	}

	[Fact]
	public void aPartIsBoundToAControllerButtonAndUnbound()
	{
		startDesignMode();
		string[] before = bindingsAt(1, 0);
		clickMenu("OnClickController");
		frames(2);

		tapCell(1, 0);
		clickController("OnClickOperationB");
		click("ControllerBtn6", "ControllerButtonEvents.OnClickControllerButton");

		Assert.Contains("ControllerBtn6:1", bindingsAt(1, 0));
		SpriteRenderer indicator = designer.findComponentAt(1, 0).transform.FindChild("ControllerIndicator1").GetComponent<SpriteRenderer>();
		Assert.True(indicator.enabled);
		Assert.Same(GameEngine.m_controllerSystem.getButtonSprite("ControllerBtn6"), indicator.sprite);

		clickController("OnClickOperationB");
		clickController("OnClickDelete");
		Assert.DoesNotContain("ControllerBtn6:1", bindingsAt(1, 0));
		Assert.False(indicator.enabled);

		clickController("OnClickClose");
		clickMenu("OnClickController");
		clickMenu("OnClickUndo");
		Assert.Contains("ControllerBtn6:1", bindingsAt(1, 0));
		clickMenu("OnClickUndo");
		Assert.Equal(before, bindingsAt(1, 0));
	}

	[Fact]
	public void anOwnedMachineIsLoadedShiftedToFitAndOneTooBigIsRefused()
	{
		// 90001 spans 7 columns; 90005 stands on columns 2..6, two too far right for 5 columns
		startDesignMode(90001, 90005);
		CustomCreationDataObject machine = BluePrintDatabaseSystem.getMachineShopBlueprint(90005);
		clickMenu("OnClickMachineShop");

		tapShopSlot(1);
		click("MachineShopGUI", "MachineShopButtonEvents.OnClickAction");
		Assert.Same(GameEngine.m_machineShopSystem.m_statePromptNotEnoughSpace, GameEngine.m_machineShopSystem.m_stateMachine.m_currentState);
		Assert.Equal(WHEEL, designer.getMapDataAt(1, 0));
		click("PromptNotEnoughSpaceGUI", "PromptNotEnoughSpaceButtonEvents.OnClickYes");

		tapShopSlot(3);
		tapShopSlot(5);
		click("MachineShopGUI", "MachineShopButtonEvents.OnClickAction");

		Assert.Same(designer.m_stateIdle, designer.m_stateMachine.m_currentState);
		Assert.Equal(machine.m_dataObjects.Count, designer.m_designedObjects.Count);
		foreach(PhysicsDataObject part in machine.m_dataObjects)
		{
			Assert.Equal(part.m_primaryBodyType, designer.getMapDataAt(part.m_gridX - 2, part.m_gridY));
		}
		foreach(ControllerSystem.ControllerPair pair in machine.m_controllerPairs)
		{
			Assert.Contains(pair.m_btnName + ":" + pair.m_operationID, bindingsAt(pair.m_gridX - 2, pair.m_gridY));
		}
		Assert.True(undoButtonShown());
	}

	/// <summary>
	/// A tap on the machine shop's row at the given slot, counted from the one shown now; the row
	/// slides there.
	/// </summary>
	private void tapShopSlot(int slot)
	{
		MachineShopSelectionSystem shop = GameEngine.m_machineShopSystem;
		float offset = (slot - shop.m_currentSelection) * shop.m_itemWidth;
		Host.tap(640 + offset / PixelPerfectCamera.inversePixelsToUnits, 360);
		frames(60);
		Assert.Equal(slot, shop.m_currentSelection);
	}

	// ==========================================================================
	// The rules

	[Fact]
	public void tapsOutsideTheGridChangeNothing()
	{
		startDesignMode(WHEEL);
		tapCell(0, 0);

		// just left of column 0, right of the last column, above the last row
		tapAt(new Vector3(-0.9f, 2.0f, 0.0f));
		tapAt(new Vector3(designer.m_mapWidth - 0.1f, 2.0f, 0.0f));
		tapAt(new Vector3(2.0f, designer.m_mapHeight - 0.1f, 0.0f));
		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(0, 2));
		Assert.Equal(8, designer.m_designedObjects.Count);

		// nor does one left of a part in column 0 pick that part in controller mode
		clickMenu("OnClickController");
		frames(2);
		tapAt(new Vector3(-0.9f, 0.0f, 0.0f));
		Assert.Same(GameEngine.m_controllerSystem.m_stateSelectParts, GameEngine.m_controllerSystem.m_stateMachine.m_currentState);

		// and the map reads and writes no cell outside
		designer.setMapDataAt(-1, 0, WHEEL);
		designer.setMapDataAt(designer.m_mapWidth, 0, WHEEL);
		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(-1, 0));
		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(0, designer.m_mapHeight));
	}

	[Fact]
	public void undoOfARemovalBringsThePartBackBeforeItsBindingsInOneStep()
	{
		startDesignMode();
		string[] bindings = bindingsAt(1, 0);
		Assert.Equal(2, bindings.Length);

		clickMenu("OnClickRemove");
		tapCell(1, 0);
		clickMenu("OnClickRemove");
		clickMenu("OnClickUndo");

		Assert.Equal(WHEEL, designer.findComponentAt(1, 0).m_primaryType);
		Assert.Equal(bindings, bindingsAt(1, 0));
		Assert.True(designer.findComponentAt(1, 0).transform.FindChild("ControllerIndicator0").GetComponent<SpriteRenderer>().enabled);
		Assert.False(designer.m_undoSystem.checkUndoStepsAvailable());
	}

	[Fact]
	public void theNextLevelBeginsWithNoUndoLeftFromTheLastOne()
	{
		// the machine trashed: undo would build it again
		startDesignMode();
		clickMenu("OnClickTrash");
		click("PromptThrashGUI", "PromptThrashButtonEvents.OnClickYes");
		clickMenu("OnClickPlay");
		frames(2);
		WorldLevelSystem worlds = GameEngine.m_worldLevelSystem;
		GameObject rescuePoint = Object.FindObjectOfType<RescuePointCollider>().gameObject;
		foreach(PhysicsObject person in worlds.m_worldLevels[worlds.m_currentWorld].m_currentObjects.ToArray())
		{
			EngineLoop.sendMessage(rescuePoint, "OnTriggerEnter", person.GetComponentInChildren<Collider>());
		}
		runUntil(GameEngine.m_stateLevelCompletedShowResult);

		// Next, past the item the level unlocked, into the next level's design mode
		click("MissionCompleteGUI", "MissionCompleteButtonEvents.OnClickNext");
		runUntil(GameEngine.m_stateShowUnlockedMapItemState);
		click("UnlockItemRewardGUI", "UnlockItemRewardButtonEvents.OnClickYes");
		runUntil(GameEngine.m_stateLevelInstruction);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode);

		Assert.Equal(1, worlds.m_currentLevel);
		Assert.False(undoButtonShown());
		clickMenu("OnClickUndo");
		Assert.Empty(designer.m_designedObjects);
	}

	[Fact]
	public void anEmptyCellIsNeitherTurnedNorRemoved()
	{
		// nothing owned: the parts list is empty, so a tap on an empty cell does nothing
		startDesignMode();
		tapCell(0, 4);
		clickMenu("OnClickRemove");
		tapCell(0, 4);
		Assert.Equal(DesignerSystem.MAP_EMPTY, designer.getMapDataAt(0, 4));
		Assert.False(designer.m_undoSystem.checkUndoStepsAvailable());

		// a turn given to an empty cell is not kept for a part placed there later
		designer.setComponentDirectionAt(0, 4, 2);
		Assert.Equal(0, designer.getMapDirectionAt(0, 4));
		Assert.Null(designer.findComponentAt(0, 4));
	}
}
