using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void theHostStartsGameEngineAndEntersGameInit()
	{
		Assert.Equal("m_stateGameInit", Host.stateName(current));
		Assert.Same(GameEngine.m_stateIdle, GameEngine.m_stateMachine.m_prevState);
		Assert.NotNull(GameEngine.m_gameInitLanguageGUISystem.m_prefabGUI);
	}

	[Fact]
	public void aPromptIsCreatedShownHiddenAndDestroyed()
	{
		PromptSaveGUISystem prompt = new PromptSaveGUISystem(GameEngine.m_CameraSecondary);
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
		Assert.True(shown == null);
		prompt.destroyGUI();
	}

	[Fact]
	public void aFirstStartPicksALanguageAndReachesLevelSelectionAndASecondSkipsThePicker()
	{
		click("GameInitLanguageGUI", "GameInitLanguageButtonEvents.OnClickChineseSimplified");
		Assert.Equal(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED, GameEngine.m_languageSystem.m_currentLanguage);
		click("GameInitLanguageGUI", "GameInitLanguageButtonEvents.OnClickConfirm");
		Assert.Same(GameEngine.m_statePreloading, current);
		startToLevelSelection();
		Assert.True(GameObject.Find("MoneyGUI").GetComponent<Canvas>().enabled);

		restart();
		Assert.Same(GameEngine.m_statePreloading, current);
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
		Assert.True(GameEngine.m_playerSystem.m_timePlay >= played);
	}

	[Fact]
	public void encryptionRoundTripsAndAnswersNullForMissingOrDamagedData()
	{
		byte[] plain = { 0, 1, 2, 250, 255, 65, 66 };
		byte[] sealedData = EncryptionSystem.encryptData(plain);
		Assert.Equal(plain, EncryptionSystem.decryptData(sealedData));

		Assert.Null(EncryptionSystem.decryptData(null));
		sealedData[sealedData.Length - 1] ^= 0x5a;
		Assert.Null(EncryptionSystem.decryptData(sealedData));
		Assert.Null(EncryptionSystem.decryptData(new byte[] { 1, 2, 3 }));
	}
}
