using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The map editor on world 1's islands (build a map, save it, play it), and the editor
/// items won by finishing campaign levels, each from the game's start through the host.
/// </summary>
public class MapEditorTests : GameTest
{
	// --------------------------------------------------------------------------

	private static MapEditorSystem editor
	{
		get { return GameEngine.m_mapEditorSystem; }
	}

	private static WorldLevelSystem worlds
	{
		get { return GameEngine.m_worldLevelSystem; }
	}

	private void tapIsland(int level)
	{
		Vector3 p = GameEngine.m_CameraMain.WorldToScreenPoint(worlds.m_islandObjects[level].transform.position);
		Assert.InRange(p.x, 0, Screen.width);
		Host.tap(p.x, p.y);
	}

	/// <summary>
	/// A tap on a map cell of the editor.
	/// </summary>
	private void tapCell(float x, float y)
	{
		Vector3 camera = GameEngine.m_CameraMain.transform.position;
		float k = PixelPerfectCamera.inversePixelsToUnits * GameEngine.m_CameraMain.orthographicSize / PixelPerfectCamera.defaultCameraSize;
		Host.tap((x - camera.x) / k + Screen.width * 0.5f, (y - camera.y) / k + Screen.height * 0.5f);
		frames(1);
	}

	/// <summary>
	/// A tap on the item list, the given number of slots right of the chosen one; the list slides
	/// the tapped item to the middle.
	/// </summary>
	private void tapItemSlot(int offset)
	{
		MapEditorSelectionSystem list = editor.m_itemSelectionSystem;
		Vector3 p = list.m_itemDisplayPosition + Vector3.right * offset * list.m_itemWidth;
		Host.tap(p.x / PixelPerfectCamera.inversePixelsToUnits + Screen.width * 0.5f, p.y / PixelPerfectCamera.inversePixelsToUnits + Screen.height * 0.5f);
		frames(30);
	}

	/// <summary>
	/// From level selection: the editor shortcut, then the island of the given level.
	/// </summary>
	private void openEditor(int level)
	{
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickMapEditorShortcut");
		frames(2);
		tapIsland(level);
		runUntil(GameEngine.m_stateMapEditor, 5);
	}

	private int chosenItem
	{
		get { return editor.m_itemSelectionSystem.m_itemList[editor.m_itemSelectionSystem.m_currentSelection]; }
	}

	private Transform editorButton(string name)
	{
		return editor.m_GUI.m_prefabGUI.transform.FindChild(name);
	}

	// --------------------------------------------------------------------------
	// 1. the islands

	[Fact]
	public void theShortcutShowsTheEditorIslandsAFreeOneOpensTheEditorTheLockedOneStaysUnpaid()
	{
		startToLevelSelection();
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickMapEditorShortcut");
		frames(2);
		Assert.Equal(1, worlds.m_currentWorld);
		Assert.Equal(3, worlds.m_islandObjects.Count);
		Text price = worlds.m_islandObjects[2].transform.root.FindChild("LevelIndicator").FindChild("TextCanvas").FindChild("MoneyText").GetComponent<Text>();
		Assert.True(price.enabled);
		Assert.Contains(GameEngine.m_storeIAP.getProductPriceAndCurrencyByItemType(50002), price.text);

		tapIsland(2);
		frames(2);
		Assert.Same(GameEngine.m_stateLevelSelection, current);
		Assert.False(worlds.checkMapEditorIslandUnlocked(2));

		tapIsland(1);
		runUntil(GameEngine.m_stateMapEditor, 5);
		Assert.Same(GameEngine.m_statePreMapEditor, GameEngine.m_stateMachine.m_prevState);
		Assert.Equal(1, worlds.m_currentLevel);
		Assert.Equal(worlds.m_worldLevels[1].m_rescuePositions[1][0], editor.m_mapObjects[0].transform.position);
		Assert.Equal(editor.m_itemSelectionSystem.m_preload_primaryTypes.Count, editor.m_itemSelectionSystem.m_displayList.Count);
	}

	// --------------------------------------------------------------------------
	// 2. editing

	[Fact]
	public void inTheEditorAPieceIsBoughtPlacedRotatedDeletedAndTheTrashClearsTheMap()
	{
		startToLevelSelection();
		GameEngine.m_playerSystem.m_money = 1000;
		openEditor(1);
		tapItemSlot(1);
		Assert.Equal(10001, chosenItem);
		Assert.Equal("100", editorButton("Button_BuyWithCoin").GetComponentInChildren<Text>().text);

		click("MapEditorGUI", "MapEditorButtonEvents.OnClickBuyWithCoin");
		Assert.Equal(900, GameEngine.m_playerSystem.m_money);
		Assert.False(editorButton("Button_BuyWithCoin").GetComponent<Image>().enabled);
		tapCell(3, 4);
		Assert.Equal(2, editor.m_mapObjects.Count);
		GameObject piece = editor.m_mapObjects[1];
		Assert.Equal(10001, editor.m_mapObjectTypes[1]);
		Assert.Equal(new Vector2(3, 4), (Vector2)piece.transform.position);

		click("MapEditorGUI", "MapEditorButtonEvents.OnClickRotate");
		tapCell(3, 4);
		Assert.Equal(315.0f, piece.transform.eulerAngles.z, 3);

		click("MapEditorGUI", "MapEditorButtonEvents.OnClickDelete");
		tapCell(3, 4);
		Assert.True(piece == null);
		Assert.Single(editor.m_mapObjects);

		click("MapEditorGUI", "MapEditorButtonEvents.OnClickTrash");
		click("PromptThrashGUI", "PromptThrashButtonEvents.OnClickNo");
		Assert.Same(editor.m_stateDelete, editor.m_stateMachine.m_currentState);
		Assert.Single(editor.m_mapObjects);
		frames(1);
		click("MapEditorGUI", "MapEditorButtonEvents.OnClickTrash");
		click("PromptThrashGUI", "PromptThrashButtonEvents.OnClickYes");
		Assert.Same(editor.m_stateIdle, editor.m_stateMachine.m_currentState);
		Assert.Empty(editor.m_mapObjects);
	}

	// --------------------------------------------------------------------------
	// 3. testing the map

	[Fact]
	public void testingTheMapSavesAndPlaysItAndItIsStillThereAfterARestart()
	{
		startToLevelSelection();
		openEditor(1);
		click("MapEditorGUI", "MapEditorButtonEvents.OnClickMove");
		Vector3 rescue = editor.m_mapObjects[0].transform.position;
		tapCell(Mathf.Round(rescue.x), Mathf.Round(rescue.y));
		tapCell(2, 3);

		click("MapEditorGUI", "MapEditorButtonEvents.OnClickSimulation");
		Assert.Same(GameEngine.m_stateLevelInstruction, current);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		frames(2);
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode, 60);
		Assert.Equal(new Vector2(2, 3), (Vector2)Object.FindObjectOfType<RescuePointCollider>().transform.position);

		restart();
		startToLevelSelection();
		openEditor(1);
		Assert.Single(editor.m_mapObjects);
		Assert.Equal(new Vector2(2, 3), (Vector2)editor.m_mapObjects[0].transform.position);
	}

	// --------------------------------------------------------------------------
	// 4. items won in the campaign

	[Fact]
	public void theItemsOfAFinishedLevelAreShownUnlockedAndCanBePlacedInTheEditor()
	{
		startToLevelSelection();
		tapIsland(0);
		runUntil(GameEngine.m_stateLevelInstruction, 5);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		frames(2);
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode, 60);
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateRunSimulation, 5);
		frames(30);
		GameObject rescuePoint = Object.FindObjectOfType<RescuePointCollider>().gameObject;
		foreach(PhysicsObject person in worlds.m_worldLevels[2].m_currentObjects.ToArray())
		{
			EngineLoop.sendMessage(rescuePoint, "OnTriggerEnter", person.GetComponentInChildren<Collider>());
		}
		runUntil(GameEngine.m_stateLevelCompletedShowResult, 200);
		click("MissionCompleteGUI", "MissionCompleteButtonEvents.OnClickNext");
		runUntil(GameEngine.m_stateShowUnlockedMapItemState, 5);
		Assert.Contains(10001, GameEngine.m_unlockItemRewardSystem.m_selectionSystem.m_itemList);

		restart();
		startToLevelSelection();
		openEditor(0);
		int pieces = editor.m_mapObjects.Count;
		tapItemSlot(1);
		Assert.Equal(10001, chosenItem);
		Assert.False(editorButton("Button_BuyWithCoin").GetComponent<Image>().enabled);
		tapCell(3, 4);
		Assert.Equal(pieces + 1, editor.m_mapObjects.Count);
	}

	// --------------------------------------------------------------------------
	// rules

	/// <summary>
	/// Every platform type of the levels' data is one that the editor's platform list preloads: a
	/// finished level unlocks its platforms there, and the unlocked-items screen scales their
	/// preloaded prefabs.
	/// </summary>
	[Fact]
	public void everyPlatformOfTheLevelsIsPreloadedByTheEditor()
	{
		foreach(LevelSystem world in worlds.m_worldLevels)
		{
			foreach(List<int> platforms in world.m_platformTypes)
			{
				Assert.All(platforms, type => Assert.Contains(type, editor.m_itemSelectionSystem.m_preload_primaryTypes));
			}
		}
	}

	/// <summary>
	/// A saved map changes only its own island: after a restart, island 1, with nothing saved,
	/// keeps its built-in map (a rescue point).
	/// </summary>
	[Fact]
	public void withNothingSavedAnIslandKeepsItsBuiltInMap()
	{
		startToLevelSelection();
		openEditor(0);
		click("MapEditorGUI", "MapEditorButtonEvents.OnClickSimulation");
		Assert.Same(GameEngine.m_stateLevelInstruction, current);

		restart();
		startToLevelSelection();
		openEditor(1);
		Assert.Equal(new int[] { MapEditorSystem.RESCUE_POINT_TYPE }, editor.m_mapObjectTypes);
	}

	/// <summary>
	/// A locked piece shows its price; without the coins it stays locked, and a tap places nothing.
	/// </summary>
	[Fact]
	public void aLockedPieceCannotBePlaced()
	{
		startToLevelSelection();
		openEditor(1);
		tapItemSlot(1);
		Assert.True(editorButton("Button_BuyWithCoin").GetComponent<Image>().enabled);
		tapCell(3, 4);
		Assert.Single(editor.m_mapObjects);

		click("MapEditorGUI", "MapEditorButtonEvents.OnClickBuyWithCoin");
		Assert.False(editor.m_itemSelectionSystem.checkItemUnlocked(chosenItem));
		tapCell(3, 4);
		Assert.Single(editor.m_mapObjects);
	}
}
