using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Worlds and levels, from the game's start through the host.
/// </summary>
public class WorldLevelTests : GameTest
{
	// --------------------------------------------------------------------------

	private static WorldLevelSystem worlds
	{
		get { return GameEngine.m_worldLevelSystem; }
	}

	/// <summary>
	/// Taps the island of the given level on the world map.
	/// </summary>
	private void tapIsland(int level)
	{
		Vector3 p = GameEngine.m_CameraMain.WorldToScreenPoint(worlds.m_islandObjects[level].transform.position);
		Host.tap(p.x, p.y);
	}

	/// <summary>
	/// From the map: picks the level's island, plays the instruction and skips the camera flight.
	/// </summary>
	private void playLevel(int level)
	{
		tapIsland(level);
		runUntil(GameEngine.m_stateLevelInstruction, 5);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		frames(2);
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode, 60);
	}

	/// <summary>
	/// In a run: every waiting person of the level enters the level's rescue point, as the
	/// engine's physics would report it.
	/// </summary>
	private void rescueEveryone()
	{
		GameObject rescuePoint = Object.FindObjectOfType<RescuePointCollider>().gameObject;
		foreach(PhysicsObject person in worlds.m_worldLevels[worlds.m_currentWorld].m_currentObjects.ToArray())
		{
			EngineLoop.sendMessage(rescuePoint, "OnTriggerEnter", person.GetComponentInChildren<Collider>());
		}
	}

	/// <summary>
	/// From design mode: Play, the rescue, and the run to the result screen.
	/// </summary>
	private void completeLevel()
	{
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateRunSimulation, 5);
		frames(30);
		rescueEveryone();
		Assert.Same(GameEngine.m_stateLevelCompleted, current);
		runUntil(GameEngine.m_stateLevelCompletedShowResult, 200);
	}

	/// <summary>
	/// On the result screen: Next (or Replay), through the unlocked-items screen when it comes.
	/// </summary>
	private void next(string button = "OnClickNext")
	{
		click("MissionCompleteGUI", "MissionCompleteButtonEvents." + button);
		if(current == GameEngine.m_stateShowUnlockedMapItemState)
		{
			frames(5);
			click("UnlockItemRewardGUI", "UnlockItemRewardButtonEvents.OnClickYes");
		}
	}

	private static int[] designTypes()
	{
		return GameEngine.m_designerSystem.m_designedObjects.ConvertAll(o => o.m_primaryType).ToArray();
	}

	/// <summary>
	/// From the map: world 11 with its ticket bought, its one (countdown) level picked and played.
	/// </summary>
	private void playRacingLevel()
	{
		while(worlds.m_currentWorld < 11)
		{
			click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		}
		if(!worlds.isUnlocked())
		{
			GameEngine.m_playerSystem.addMoney(1500);	// savings from earlier play
			click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickBuyTicket");
		}
		frames(1);
		playLevel(0);
	}

	/// <summary>
	/// From design mode: Play, the countdown, then the race's start.
	/// </summary>
	private void startRace()
	{
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateSimulationCountDown, 5);
		runUntil(GameEngine.m_stateRacing, 300);
	}

	/// <summary>
	/// A race of the given frames; everyone rescued, to the race's result.
	/// </summary>
	private void race(int raceFrames)
	{
		if(current != GameEngine.m_stateRacing)
		{
			startRace();
		}
		frames(raceFrames);
		rescueEveryone();
		runUntil(GameEngine.m_stateRacingShowResult, 100);
	}

	private static bool buttonShown(string name)
	{
		return GameObject.Find("LevelSelectionGUI").transform.FindChild(name).GetComponent<Image>().enabled;
	}

	private static string countdownSprite()
	{
		return GameEngine.m_countdownSimulationSystem.m_prefabGUI.GetComponentInChildren<Image>().sprite.name.Replace("countdown_", "");
	}

	private static string missionCompleteText(string name)
	{
		foreach(Text t in GameObject.Find("MissionCompleteGUI").GetComponentsInChildren<Text>())
		{
			if(t.gameObject.name == name)
			{
				return t.text;
			}
		}
		return null;
	}

	// --------------------------------------------------------------------------
	// the jobs

	[Fact]
	public void prevAndNextWorldChangeTheTitleAndTheIslandsWithinTheFirstAndLastWorld()
	{
		startToLevelSelection();
		Text title = GameObject.Find("LevelSelectionGUI").transform.FindChild("WorldTitle").GetComponentInChildren<Text>();
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		Assert.Equal(3, worlds.m_currentWorld);
		Assert.Equal(GameEngine.m_languageSystem.getWorldNameText(3), title.text);
		Assert.NotEqual(GameEngine.m_languageSystem.getWorldNameText(2), title.text);
		Assert.Equal(worlds.m_worldLevels[3].m_terrainTypes.Count, worlds.m_islandObjects.Count);
		Assert.True(buttonShown("Button_PrevWorld") && buttonShown("Button_NextWorld"));
		GameObject island = worlds.m_islandObjects[0];

		for(int i = 0; i < 9; i++)
		{
			click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		}
		Assert.Equal(11, worlds.m_currentWorld);
		Assert.Single(worlds.m_islandObjects);
		Assert.False(buttonShown("Button_NextWorld"));

		for(int i = 0; i < 11; i++)
		{
			click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickPrevWorld");
		}
		frames(1);
		Assert.Equal(1, worlds.m_currentWorld);
		Assert.Equal(GameEngine.m_languageSystem.getWorldNameText(1), title.text);
		Assert.Equal(3, worlds.m_islandObjects.Count);
		Assert.True(island == null);
		Assert.False(buttonShown("Button_PrevWorld"));
		Assert.True(buttonShown("Button_NextWorld"));
	}

	[Fact]
	public void aTicketBoughtWithEnoughCoinsUnlocksTheWorldAndBothAreSaved()
	{
		startToLevelSelection();
		GameEngine.m_playerSystem.addMoney(150);	// the player's savings from earlier play
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		Assert.False(worlds.isUnlocked());
		Assert.True(buttonShown("Button_BuyTicket"));

		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickBuyTicket");
		Assert.True(worlds.isUnlocked());
		Assert.Equal(50, GameEngine.m_playerSystem.m_money);
		Assert.False(buttonShown("Button_BuyTicket"));

		restart();
		startToLevelSelection();
		Assert.True(worlds.m_unlockedWorlds[3]);
		Assert.Equal(50, GameEngine.m_playerSystem.m_money);
	}

	[Fact]
	public void aTapOnAnIslandOpensItsMissionThenDesignModeOnItsGrid()
	{
		startToLevelSelection();
		tapIsland(0);
		runUntil(GameEngine.m_stateLevelInstruction, 5);
		Assert.Equal(0, worlds.m_currentLevel);
		Text[] texts = GameObject.Find("MissionInstructionGUI").GetComponentsInChildren<Text>();
		Assert.Contains(texts, t => t.text == worlds.getMissionName() && t.text != "");

		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		Assert.Same(GameEngine.m_stateLevelBeginCameraTransition, current);
		frames(2);
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode, 30);
		Assert.Equal(worlds.m_worldLevels[2].m_mapWidths[0], GameEngine.m_designerSystem.m_mapWidth);
	}

	[Fact]
	public void aCompletedLevelShowsTheResultThenNextReplayAndTheMapAndIsSaved()
	{
		startToLevelSelection();
		playLevel(0);
		int[] design = designTypes();
		Assert.NotEmpty(design);
		completeLevel();
		Assert.True(GameObject.Find("MissionCompleteGUI").GetComponent<Canvas>().enabled);
		float time = worlds.getTimeCompletedInLevel(2, 0);
		Assert.True(time > 0.4f && time < 1.0f);

		// Replay, first through the unlocked items, then straight: the same level, the design as it was
		for(int i = 0; i < 2; i++)
		{
			next("OnClickReplay");
			runUntil(GameEngine.m_stateLevelInstruction, 5);
			click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
			runUntil(GameEngine.m_stateDesignMode, 200);
			Assert.Equal(0, worlds.m_currentLevel);
			Assert.Equal(design, designTypes());
			completeLevel();
		}

		// Next: the next level
		click("MissionCompleteGUI", "MissionCompleteButtonEvents.OnClickNext");
		runUntil(GameEngine.m_stateLevelInstruction, 5);
		Assert.Equal(1, worlds.m_currentLevel);

		// back to the map, and after a restart level 0 shows as done with its time
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateDesignMode, 200);
		click("MenuGUI", "MenuButtonEvents.OnClickQuit");
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickYes");
		runUntil(GameEngine.m_stateLevelSelection, 5);

		restart();
		startToLevelSelection();
		Assert.True(worlds.checkLevelCompleted(2, 0));
		Assert.Equal(time, worlds.getTimeCompletedInLevel(2, 0));
		Assert.Equal(2, worlds.m_islandObjects.Count);
		Assert.Same(WorldLevelSystem.m_material_island_complete, worlds.m_islandObjects[0].transform.FindChild("Visual").GetComponentInChildren<MeshRenderer>().material);
	}

	[Fact]
	public void theLastLevelOfAWorldOpensItsChestThatPaysAndUnlocksTheNextWorld()
	{
		startToLevelSelection();
		playLevel(0);
		for(int level = 0; level < 4; level++)
		{
			completeLevel();
			next();
			runUntil(GameEngine.m_stateLevelInstruction, 5);
			click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
			runUntil(GameEngine.m_stateDesignMode, 200);
		}
		Assert.Equal(4, worlds.m_currentLevel);
		Assert.False(worlds.m_unlockedWorlds[3]);
		int money = GameEngine.m_playerSystem.m_money;

		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(30);
		rescueEveryone();
		runUntil(GameEngine.m_stateReward, 100);
		runUntil(GameEngine.m_stateLevelSelection, 400);
		Assert.Equal(money + 100, GameEngine.m_playerSystem.m_money);
		Assert.True(worlds.m_unlockedWorlds[3]);

		restart();
		startToLevelSelection();
		Assert.Equal(money + 100, GameEngine.m_playerSystem.m_money);
		Assert.True(worlds.m_unlockedWorlds[3]);
		Assert.True(worlds.m_worldLevels[2].m_bRewardClaimed);
	}

	[Fact]
	public void aRaceCountsDownTimesTheRunAndShowsTheBestTimeTheNextTime()
	{
		startToLevelSelection();
		playRacingLevel();
		race(120);
		float best = worlds.getTimeCompletedInLevel(11, 0);
		Assert.InRange(best, 1.95f, 2.0f);
		runUntil(GameEngine.m_stateLevelSelection, 400);

		playLevel(0);
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(2);
		Assert.Equal("3", countdownSprite());
		frames(70);
		Assert.Equal("2", countdownSprite());
		runUntil(GameEngine.m_stateRacing, 300);
		Assert.Equal(((int)best).ToString(), GameEngine.m_racingSystem.m_textBestTimerSec.text);
		Assert.Equal(((int)((best - (int)best) * 1000.0f)).ToString("000"), GameEngine.m_racingSystem.m_textBestTimerMilli.text);
		frames(4);
		Assert.Equal("050", GameEngine.m_racingSystem.m_textTimerMilli.text);
		frames(86);
		Assert.Equal("1", GameEngine.m_racingSystem.m_textTimerSec.text);
		rescueEveryone();
		runUntil(GameEngine.m_stateRacingShowResult, 100);
		frames(20);
		Assert.Same(GameEngine.m_stateRacingShowResult, current);
		float time = GameEngine.m_playerSystem.m_racingTimer;
		Assert.InRange(time, 1.45f, 1.5f);
		Assert.Equal("1", missionCompleteText("TextSec"));
		Assert.Equal(((int)((time - 1) * 1000.0f)).ToString("000"), missionCompleteText("TextMilli"));
	}

	// --------------------------------------------------------------------------
	// the rules they rest on

	[Fact]
	public void aTicketWithTooFewCoinsBuysNothing()
	{
		startToLevelSelection();
		GameEngine.m_playerSystem.addMoney(99);	// one coin short of world 3's ticket
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickBuyTicket");
		Assert.False(worlds.isUnlocked());
		Assert.Equal(99, GameEngine.m_playerSystem.m_money);
		Assert.True(buttonShown("Button_BuyTicket"));
		Assert.True(buttonShown("Button_VideoToCoin"));

		// a level of a locked world cannot be picked
		tapIsland(0);
		Assert.Same(GameEngine.m_stateLevelSelection, current);

		restart();
		startToLevelSelection();
		Assert.False(worlds.m_unlockedWorlds[3]);
		Assert.Equal(99, GameEngine.m_playerSystem.m_money);
	}

	[Fact]
	public void aWorldUnlocksTheNextOnlyWhenAllItsLevelsAreDone()
	{
		startToLevelSelection();
		GameEngine.m_playerSystem.addMoney(100);	// savings from earlier play
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickNextWorld");
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickBuyTicket");
		for(int level = 0; level < 3; level++)
		{
			worlds.m_worldLevels[3].m_bMissionsCompleted[level] = true;	// earlier play
		}

		// the last island first: the world is not done, Next leads back to the map
		playLevel(4);
		completeLevel();
		Assert.False(worlds.m_unlockedWorlds[4]);
		next();
		runUntil(GameEngine.m_stateLevelSelection, 5);
		Assert.Equal(3, worlds.m_currentWorld);

		// the one left: the chest, and the next world opens
		playLevel(3);
		click("MenuGUI", "MenuButtonEvents.OnClickPlay");
		frames(30);
		rescueEveryone();
		runUntil(GameEngine.m_stateReward, 100);
		Assert.True(worlds.m_unlockedWorlds[4]);
		runUntil(GameEngine.m_stateLevelSelection, 400);
	}

	[Fact]
	public void theBestTimeIsKeptOnlyWhenFasterAndSaved()
	{
		// the first race, after a restart: no best time yet, the first finish is the record
		startToLevelSelection();
		restart();
		startToLevelSelection();
		playRacingLevel();
		startRace();
		Assert.Equal("", GameEngine.m_racingSystem.m_textBestTimerSec.text);
		race(120);
		Assert.True(GameEngine.m_racingSystem.isNewRecord());
		float best = worlds.getTimeCompletedInLevel(11, 0);
		runUntil(GameEngine.m_stateLevelSelection, 400);

		playLevel(0);
		race(180);
		Assert.Equal(best, worlds.getTimeCompletedInLevel(11, 0));
		Assert.False(GameEngine.m_racingSystem.isNewRecord());

		next("OnClickReplay");
		runUntil(GameEngine.m_stateLevelInstruction, 5);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		runUntil(GameEngine.m_stateDesignMode, 200);
		race(60);
		float faster = worlds.getTimeCompletedInLevel(11, 0);
		Assert.InRange(faster, 0.95f, 1.0f);
		Assert.True(GameEngine.m_racingSystem.isNewRecord());

		restart();
		startToLevelSelection();
		Assert.Equal(faster, worlds.getTimeCompletedInLevel(11, 0));
	}

	[Fact]
	public void noLevelPlacesTheSameTerrainPieceTwiceInOnePlace()
	{
		startToLevelSelection();
		foreach(LevelSystem world in worlds.m_worldLevels)
		{
			for(int level = 0; level < world.m_terrainTypes.Count; level++)
			{
				HashSet<string> pieces = new HashSet<string>();
				for(int i = 0; i < world.m_terrainTypes[level].Count; i++)
				{
					Assert.True(pieces.Add(world.m_terrainTypes[level][i] + " " + world.m_terrainPositions[level][i] + " " + world.m_terrainRotations[level][i]));
				}
			}
		}
	}
}
