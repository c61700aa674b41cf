/*
 * Checks the start of the game: that the host enters game init, a prompt's life cycle, and the
 * encryption used for saved data. It also checks that the chosen language, the play time and an
 * old save format carry over a restart. These later checks rely on restart reloading what the game
 * wrote.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void theHostStartsGameEngineAndEntersGameInit()
	{
		// Before any input, the engine is already in game init, entered from idle.
		Assert.Equal("m_stateGameInit", Host.stateName(current));
		Assert.Same(GameEngine.m_stateIdle, GameEngine.m_stateMachine.m_prevState);
		Assert.NotNull(GameEngine.m_gameInitLanguageGUISystem.m_prefabGUI);
	}

	[Fact]
	public void aPromptIsCreatedShownHiddenAndDestroyed()
	{
		PromptSaveGUISystem prompt = new PromptSaveGUISystem(GameEngine.m_CameraSecondary);
		// Hiding before createGUIPrefab has nothing to hide and must not build the prefab.
		prompt.hideGUI();
		Assert.Null(prompt.m_prefabGUI);

		prompt.createGUIPrefab();
		GameObject shown = prompt.m_prefabGUI;
		Assert.Null(shown.transform.parent);
		Assert.Same(GameEngine.m_CameraSecondary, shown.GetComponent<Canvas>().worldCamera);

		prompt.showGUI();
		Assert.True(shown.GetComponent<Canvas>().enabled);
		Assert.Equal(GameEngine.m_languageSystem.getOverwriteFileText(), shown.GetComponentInChildren<Text>().text);

		prompt.hideGUI();
		Assert.False(shown.GetComponent<Canvas>().enabled);

		prompt.destroyGUI();
		Assert.Null(prompt.m_prefabGUI);
		// Unity's == reports a destroyed object as null. The second destroyGUI, with nothing left
		// to destroy, must not throw.
		Assert.True(shown == null);
		prompt.destroyGUI();
	}

	[Fact]
	public void aFirstStartPicksALanguageAndReachesLevelSelectionAndASecondSkipsThePicker()
	{
		click("GameInitLanguageGUI", "GameInitLanguageButtonEvents.OnClickChineseSimplified");
		Assert.Equal(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED, GameEngine.m_languageSystem.m_currentLanguage);
		click("GameInitLanguageGUI", "GameInitLanguageButtonEvents.OnClickConfirm");
		// Confirm goes straight to preloading.
		Assert.Same(GameEngine.m_statePreloading, current);
		startToLevelSelection();
		Assert.True(GameObject.Find("MoneyGUI").GetComponent<Canvas>().enabled);

		restart();
		Assert.Same(GameEngine.m_statePreloading, current);
		// A second start skips the picker and keeps the saved language.
		Assert.Null(Host.findObject("GameInitLanguageGUI"));
		Assert.Equal(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED, GameEngine.m_languageSystem.m_currentLanguage);
	}

	[Fact]
	public void thePlayTimeIsKeptAfterARestart()
	{
		startToLevelSelection();
		frames(400);
		int played = GameEngine.m_playerSystem.m_timePlay;
		Assert.True(played > 3);

		restart();
		startToLevelSelection();
		// The check uses >= because the restart must keep the saved play time and may add to it.
		Assert.True(GameEngine.m_playerSystem.m_timePlay >= played);
	}

	/// <summary>
	/// A save of the old format, written before the update added missions: its completions and
	/// its unlocked creation slots are carried into the new format at the start.
	/// </summary>
	[Fact]
	public void anOldSaveWithFewerMissionsIsConvertedWithItsUnlockedSlots()
	{
		// The old save holds worlds 0 and 1 whole and only the first mission of world 2.
		List<LevelSystem> worlds = GameEngine.m_worldLevelSystem.m_worldLevels;
		int missionsBefore = worlds[0].m_bMissionsCompleted.Count + worlds[1].m_bMissionsCompleted.Count;
		// Deleting the file and reloading leaves only the keys set below.
		File.Delete(m_prefsFile);
		PlayerPrefs.reload();
		PlayerPrefs.SetString("nWorlds", "L:3");
		PlayerPrefs.SetString("UnlockedWorlds", "B:1,1,1");
		PlayerPrefs.SetString("nLevelsPerWorld", "I:");
		PlayerPrefs.SetString("nAllMissions", "L:" + (missionsBefore + 1));
		// Every mission of worlds 0 and 1 gets a 0, then one 1 for world 2's first mission. With 3
		// missions before, this gives "B:0,0,0,1".
		PlayerPrefs.SetString("MissionsCompleted", "B:" + string.Join(",", new string('0', missionsBefore).ToCharArray()) + ",1");
		PlayerPrefs.SetString("nCustomCreationSaveSlots", "L:6");
		// The first four slots are unlocked, so after the conversion index 3 is unlocked and index
		// 4 is not.
		PlayerPrefs.SetString("CustomCreationSaveSlots", "B:1,1,1,1,0,0");
		restart();
		startToLevelSelection();

		worlds = GameEngine.m_worldLevelSystem.m_worldLevels;
		Assert.True(worlds[2].m_bMissionsCompleted[0]);
		Assert.False(worlds[2].m_bMissionsCompleted[1]);
		Assert.True(CustomCreationDesignedSelectionSystem.m_bUnlockedSlots[3]);
		Assert.False(CustomCreationDesignedSelectionSystem.m_bUnlockedSlots[4]);
		// The list is a static that the next test's process would start anew.
		CustomCreationDesignedSelectionSystem.m_bUnlockedSlots[3] = false;
	}

	[Fact]
	public void encryptionRoundTripsAndAnswersNullForMissingOrDamagedData()
	{
		byte[] plain = { 0, 1, 2, 250, 255, 65, 66 };
		byte[] sealedData = EncryptionSystem.encryptData(plain);
		Assert.Equal(plain, EncryptionSystem.decryptData(sealedData));

		Assert.Null(EncryptionSystem.decryptData(null));
		// XOR with a nonzero mask always changes the last byte.
		sealedData[sealedData.Length - 1] ^= 0x5a;
		Assert.Null(EncryptionSystem.decryptData(sealedData));
		// Input of three bytes is refused as well.
		Assert.Null(EncryptionSystem.decryptData(new byte[] { 1, 2, 3 }));
	}
}
