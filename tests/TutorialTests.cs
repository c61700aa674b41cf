using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The first level's tutorial, the narrator, the shop's item demo and the saving
/// reminder, each from the start through the host, and the rules they rest on.
/// </summary>
public class TutorialTests : GameTest
{
	// --------------------------------------------------------------------------
	// helpers

	/// <summary>
	/// From a new start to design mode on world 2's first level, where the tutorial starts.
	/// </summary>
	void startFirstLevel()
	{
		// a new process starts with the tutorial not skipped (statics outlive restart())
		GameEngine.m_bSkipTutorial = false;
		startToLevelSelection();
		playFirstLevel();
	}

	/// <summary>
	/// From level selection: the first level's island (or the given level's), its instruction's
	/// Play, the fly-in.
	/// </summary>
	void playFirstLevel(int level = 0)
	{
		WorldLevelSystem worlds = GameEngine.m_worldLevelSystem;
		GameObject island = worlds.m_islandObjects.Find(o => worlds.getSelectionIndexByObject(o) == level);
		Vector3 p = GameEngine.m_CameraMain.WorldToScreenPoint(island.transform.position);
		Host.tap(p.x, p.y);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateDesignMode);
		frames(1);
	}

	/// <summary>
	/// Taps the designer grid's cell (x, y).
	/// </summary>
	void tapCell(int x, int y)
	{
		Camera camera = GameEngine.m_CameraMain;
		float k = PixelPerfectCamera.inversePixelsToUnits * camera.orthographicSize / PixelPerfectCamera.defaultCameraSize;
		Host.tap((x - camera.transform.position.x) / k + Screen.width * 0.5f, (y - camera.transform.position.y) / k + Screen.height * 0.5f);
	}

	void skipTutorial()
	{
		click("PromptTutorialSkipGUI", "PromptTutorialSkipButtonEvents.OnClickYes");
		frames(1);
	}

	/// <summary>
	/// Play, then every waiting person enters the rescue point, as the engine's physics would
	/// report it: the level is completed.
	/// </summary>
	void runAndRescueEveryone()
	{
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		WorldLevelSystem worlds = GameEngine.m_worldLevelSystem;
		GameObject rescuePoint = Object.FindObjectOfType<RescuePointCollider>().gameObject;
		foreach(PhysicsObject person in worlds.m_worldLevels[worlds.m_currentWorld].m_currentObjects.ToArray())
		{
			EngineLoop.sendMessage(rescuePoint, "OnTriggerEnter", person.GetComponentInChildren<Collider>());
		}
		Assert.Same(GameEngine.m_stateLevelCompleted, current);
	}

	State tutorialStep
	{
		get { return GameEngine.m_tutorialSystem.m_stateMachine.m_currentState; }
	}

	State controllerState
	{
		get { return GameEngine.m_controllerSystem.m_stateMachine.m_currentState; }
	}

	string narratorText
	{
		get { return GameEngine.m_narratorSystem.m_gui.m_dialogSmall.GetComponentInChildren<Text>().text; }
	}

	bool playButtonShown
	{
		get { return GameObject.Find("MenuGUI").transform.FindChild("Button_SimPlay").GetComponent<Button>().enabled; }
	}

	// --------------------------------------------------------------------------
	// 1. the tutorial

	[Fact]
	public void theFirstLevelsTutorialLeadsStepByStepAndIgnoresWrongInput()
	{
		startFirstLevel();
		TutorialSystem tutorial = GameEngine.m_tutorialSystem;
		DesignerSystem designer = GameEngine.m_designerSystem;

		// the tutorial's machine is built; the instruction waits for its OK, with the menu hidden
		Assert.Same(tutorial.m_stateIntro, tutorialStep);
		Assert.Equal(BluePrintDatabaseSystem.getTutorialBluePrint(1, 1).m_dataObjects.Count, designer.m_designedObjects.Count);
		Assert.False(playButtonShown);
		tapCell(2, 2);
		Assert.Equal(0, designer.getMapDirectionAt(2, 2));
		click("PromptTutorialInstructionGUI", "PromptTutorialButtonEvents.OnClickYes");

		// the action guide: only its part turns
		Assert.Same(tutorial.m_stateRotate, tutorialStep);
		tapCell(0, 1);
		Assert.Equal(0, designer.getMapDirectionAt(0, 1));
		tapCell(2, 2);
		Assert.Equal(1, designer.getMapDirectionAt(2, 2));
		Assert.Same(tutorial.m_stateResponse, tutorialStep);
		click("PromptTutorialResponseGUI", "PromptTutorialButtonEvents.OnClickYes");

		// the menu is back; in controller mode only the part under the selection guide is picked
		Assert.Same(tutorial.m_stateSelectPart, tutorialStep);
		Assert.True(playButtonShown);
		click("MenuGUI", "MenuButtonEvents.OnClickController");
		frames(1);
		tapCell(3, 0);
		Assert.Same(GameEngine.m_controllerSystem.m_stateSelectParts, controllerState);
		tapCell(1, 0);
		Assert.Same(GameEngine.m_controllerSystem.m_stateSelectOperation, controllerState);

		// the controller guide shows the button bound to that part (ControllerBtn2, left)
		Assert.Same(tutorial.m_stateController, tutorialStep);
		GameObject guide = tutorial.m_promptControllerGuide.m_prefabGUI;
		Assert.True(guide.GetComponent<Canvas>().enabled);
		Assert.Equal("btnLeft", guide.GetComponentInChildren<Image>().sprite.name);
	}

	// --------------------------------------------------------------------------
	// 2. the narrator

	[Fact]
	public void theNarratorSpeaksAtTheCompletedLevelAndATapOnItSaysALineOfItsOwn()
	{
		startFirstLevel();
		skipTutorial();
		runAndRescueEveryone();

		Assert.True(GameEngine.m_narratorSystem.m_gui.m_prefabGUI.GetComponent<Canvas>().enabled);
		Assert.Equal(GameEngine.m_languageSystem.getMissionCompletedText(2, 0), narratorText);

		Random.InitState(9);
		string line = GameEngine.m_languageSystem.getTouchedNarratorText();
		Random.InitState(9);
		click("NarratorGUI", "NarratorButtonEvents.OnClickYes");
		Assert.Equal(line, narratorText);
		Assert.Contains(GameEngine.m_narratorSystem.m_moodType, new[] { 500, 600 });
	}

	/// <summary>
	/// The world's reward speaks in the big bubble; the next level's result has only its own line.
	/// </summary>
	[Fact]
	public void theRewardsBubbleDoesNotComeBackAtTheNextResult()
	{
		GameEngine.m_bSkipTutorial = true;
		startToLevelSelection();
		WorldLevelSystem worlds = GameEngine.m_worldLevelSystem;
		for(int i = 1; i < worlds.m_worldLevels[2].m_bMissionsCompleted.Count; i++)
		{
			worlds.m_worldLevels[2].m_bMissionsCompleted[i] = true;
		}
		playFirstLevel();
		runAndRescueEveryone();
		runUntil(GameEngine.m_stateReward);
		Transform dialogBig = GameEngine.m_narratorSystem.m_gui.m_dialogBig;
		Assert.True(dialogBig.GetComponent<Image>().enabled);

		runUntil(GameEngine.m_stateLevelSelection);
		playFirstLevel(1);
		runAndRescueEveryone();
		runUntil(GameEngine.m_stateLevelCompletedShowResult);
		Assert.False(dialogBig.GetComponent<Image>().enabled);
		Assert.True(GameEngine.m_narratorSystem.m_gui.m_dialogSmall.GetComponent<Image>().enabled);
	}

	// --------------------------------------------------------------------------
	// 3. the item demo

	[Fact]
	public void anOwnedPartsDemoRunsItsMachineAndCloseBringsBackThePlayersLevelAndShop()
	{
		startFirstLevel();
		skipTutorial();
		tapCell(0, 1);
		int partCount = GameEngine.m_designerSystem.m_designedObjects.Count;

		// the shop opens on the wheel (5300); a video pays for it
		click("MenuGUI", "MenuButtonEvents.OnClickShop");
		runUntil(GameEngine.m_stateShopping);
		Assert.Equal(5300, GameEngine.m_shopSystem.m_itemList[GameEngine.m_shopSystem.m_currentSelection]);
		click("ShopGUI", "ShopButtonEvents.OnClickVideoToCoin");
		click("ShopGUI", "ShopButtonEvents.OnClickBuyWithCoins");
		Assert.True(GameEngine.m_playerSystem.checkItemExists(5300));

		click("DemoGUI", "DemoButtonEvents.OnClickDemo");
		Assert.Same(GameEngine.m_stateRunSimulation, current);
		Assert.Equal(0, GameEngine.m_worldLevelSystem.m_currentWorld);
		Assert.Equal(BluePrintDatabaseSystem.getDemoBluePrint(5300).m_dataObjects.Count, GameEngine.m_designerSystem.m_designedObjects.Count);
		Assert.Equal(GameEngine.m_languageSystem.getItemDemoText(5300) + "\n" + GameEngine.m_languageSystem.getTryDemoText(), narratorText);
		frames(30);
		click("DemoGUI", "DemoButtonEvents.OnClickReset");
		Assert.Same(GameEngine.m_stateRunSimulation, current);
		frames(30);

		click("DemoGUI", "DemoButtonEvents.OnClickClose");
		Assert.Same(GameEngine.m_stateShopping, current);
		Assert.Equal(2, GameEngine.m_worldLevelSystem.m_currentWorld);
		Assert.Equal(0, GameEngine.m_worldLevelSystem.m_currentLevel);
		Assert.Equal(partCount, GameEngine.m_designerSystem.m_designedObjects.Count);
		Assert.Equal(1, GameEngine.m_designerSystem.getMapDirectionAt(0, 1));
		click("ShopGUI", "ShopButtonEvents.OnClickQuit");
		runUntil(GameEngine.m_stateDesignMode);
	}

	// --------------------------------------------------------------------------
	// 4. the saving reminder

	[Fact]
	public void aChangedMachineIsRemindedBeforeTheResultAndSavingItLetsTheResultShow()
	{
		startFirstLevel();
		skipTutorial();
		tapCell(0, 1);
		runAndRescueEveryone();

		runUntil(GameEngine.m_stateSavingReminder);
		Assert.Equal(GameEngine.m_languageSystem.getSavingReminderText(), Host.findObject("PromptSavingReminderGUI").GetComponentInChildren<Text>().text);
		click("PromptSavingReminderGUI", "SavingReminderButtonEvents.OnClickYes");
		frames(1);
		click("CustomCreationDesignedGUI", "CustomCreationDesignedButtonEvents.OnClickSlot1");

		Assert.Same(GameEngine.m_stateLevelCompletedShowResult, current);
		Assert.True(GameObject.Find("MissionCompleteGUI").GetComponent<Canvas>().enabled);
		Assert.Equal(GameEngine.m_designerSystem.m_designedObjects.Count, GameEngine.m_customCreationSystem.m_creationObjects[0].m_dataObjects.Count);
	}

	// --------------------------------------------------------------------------
	// rules

	[Fact]
	public void withNoTutorialRunningEveryInputGoesAhead()
	{
		// before any level, no tutorial runs
		GameEngine.m_bSkipTutorial = false;
		startToLevelSelection();
		Assert.True(GameEngine.m_tutorialSystem.triggerInputEvent(TutorialSystem.EVENT_ROTATE_COMPONENT, 0, 1, 0, 0, -1));

		// its level completed, a new start runs the first level without it
		playFirstLevel();
		skipTutorial();
		runAndRescueEveryone();
		GameEngine.m_bSkipTutorial = false;
		restart();
		startFirstLevel();
		Assert.Same(GameEngine.m_tutorialSystem.m_stateIdle, tutorialStep);
		Assert.Null(Host.findObject("PromptTutorialInstructionGUI"));
		Assert.True(playButtonShown);
		Assert.True(GameEngine.m_tutorialSystem.triggerInputEvent(TutorialSystem.EVENT_SELECT_PART, 3, 0, 0, 0, -1));
		Assert.True(GameEngine.m_tutorialSystem.triggerInputEvent(TutorialSystem.EVENT_ROTATE_COMPONENT, 0, 1, 0, 0, -1));
	}

	[Fact]
	public void skippingTheTutorialEndsItAndDesignModeGoesOnNormally()
	{
		startFirstLevel();
		click("PromptTutorialInstructionGUI", "PromptTutorialButtonEvents.OnClickYes");
		skipTutorial();

		TutorialSystem tutorial = GameEngine.m_tutorialSystem;
		Assert.Same(tutorial.m_stateIdle, tutorialStep);
		Assert.True(tutorial.m_promptSkip.m_prefabGUI == null);
		Assert.True(GameEngine.m_narratorSystem.m_gui.m_prefabGUI == null);
		Assert.False(tutorial.m_promptActionGuide.m_prefabGUI.GetComponent<Canvas>().enabled);
		Assert.True(playButtonShown);

		// any part turns and any part is picked in controller mode
		tapCell(0, 1);
		Assert.Equal(1, GameEngine.m_designerSystem.getMapDirectionAt(0, 1));
		click("MenuGUI", "MenuButtonEvents.OnClickController");
		frames(1);
		tapCell(3, 0);
		Assert.Same(GameEngine.m_controllerSystem.m_stateSelectOperation, controllerState);
	}

	/// <summary>
	/// A run stopped during the tutorial's part selection brings design mode back with its menu, so
	/// the step can still be done.
	/// </summary>
	[Fact]
	public void aStoppedRunInTheTutorialGivesTheMenuBack()
	{
		startFirstLevel();
		click("PromptTutorialInstructionGUI", "PromptTutorialButtonEvents.OnClickYes");
		tapCell(2, 2);
		click("PromptTutorialResponseGUI", "PromptTutorialButtonEvents.OnClickYes");
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		click("MenuGUI", "MenuButtonEvents.OnClickStop");
		runUntil(GameEngine.m_stateDesignMode);
		frames(1);
		Assert.True(playButtonShown);

		click("MenuGUI", "MenuButtonEvents.OnClickController");
		frames(1);
		tapCell(1, 0);
		Assert.Same(GameEngine.m_tutorialSystem.m_stateController, tutorialStep);
	}

	/// <summary>
	/// The settings' quit prompt answered No keeps the settings up: the tutorial's step brings the
	/// design menu back only when the settings close.
	/// </summary>
	[Fact]
	public void theDesignMenuStaysUnderTheSettingsUntilTheyClose()
	{
		startFirstLevel();
		click("PromptTutorialInstructionGUI", "PromptTutorialButtonEvents.OnClickYes");
		tapCell(2, 2);
		click("PromptTutorialResponseGUI", "PromptTutorialButtonEvents.OnClickYes");
		click("MenuGUI", "MenuButtonEvents.OnClickSetting");
		click("SettingGUI", "SettingButtonEvents.OnClickQuit");
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickNo");
		Assert.Same(GameEngine.m_stateSetting, current);
		Assert.False(playButtonShown);

		click("SettingGUI", "SettingButtonEvents.OnClickClose");
		Assert.Same(GameEngine.m_tutorialSystem.m_stateSelectPart, tutorialStep);
		Assert.True(playButtonShown);
	}

	/// <summary>
	/// A race replayed with a changed machine: after the reminder, the racing result's Next goes on.
	/// </summary>
	[Fact]
	public void theReminderBeforeARaceResultKeepsItsNextWorking()
	{
		GameEngine.m_bSkipTutorial = true;
		startToLevelSelection();
		while(GameEngine.m_worldLevelSystem.m_currentWorld < 11)
		{
			click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		}
		GameEngine.m_playerSystem.addMoney(1500);
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickBuyTicket");
		GameEngine.m_worldLevelSystem.m_worldLevels[11].m_bRewardClaimed = true;
		GameEngine.m_playerSystem.addItem(5300);
		frames(1);
		playFirstLevel();
		tapCell(1, 3);
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateRacing, 300);
		GameObject rescuePoint = Object.FindObjectOfType<RescuePointCollider>().gameObject;
		foreach(PhysicsObject person in GameEngine.m_worldLevelSystem.m_worldLevels[11].m_currentObjects.ToArray())
		{
			EngineLoop.sendMessage(rescuePoint, "OnTriggerEnter", person.GetComponentInChildren<Collider>());
		}
		runUntil(GameEngine.m_stateSavingReminder, 100);
		click("PromptSavingReminderGUI", "SavingReminderButtonEvents.OnClickNo");
		Assert.Same(GameEngine.m_stateRacingShowResult, current);
		click("MissionCompleteGUI", "MissionCompleteButtonEvents.OnClickNext");
		Assert.Same(GameEngine.m_stateShowUnlockedMapItemState, current);
	}

	[Fact]
	public void notSavingClearsTheChangesAndTheResultShows()
	{
		startFirstLevel();
		skipTutorial();
		tapCell(0, 1);
		runAndRescueEveryone();
		runUntil(GameEngine.m_stateSavingReminder);

		click("PromptSavingReminderGUI", "SavingReminderButtonEvents.OnClickNo");
		Assert.Same(GameEngine.m_stateLevelCompletedShowResult, current);
		Assert.True(GameObject.Find("MissionCompleteGUI").GetComponent<Canvas>().enabled);
		Assert.False(GameEngine.m_savingReminderSystem.checkChangesSavingRequired());
	}
}
