/*
 * Drives the game from its start through the host into design mode, level selection, the settings
 * and the map editor, and checks the main state machine, the saved flags and what is printed to
 * the console. The helpers at the end share one path: toDesignMode reaches design mode with the
 * request cooldown reset, offerWebRequest must be called while design mode is current and seeds
 * UnityEngine.Random just before a quit-then-No re-entry, restartAsNewProcess clears the request
 * flags before restart() so their values come only from the prefs file, and output captures the
 * console for one action.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Settings, language, web requests, leaderboard and achievements, quit and exit, each
/// from the program's start through the host.
/// </summary>
public class SettingsTests : GameTest
{
	// Seeds of UnityEngine.Random, set just before design mode is entered again, for which the roll
	// of GameEngine.randomizeWebApplicationRequest offers a request.
	const int SEED_FACEBOOK_REQUEST = 3;
	/// <summary>
	/// Used only once the Facebook follow has been taken up; the test that uses it asserts that
	/// this seed still offers some prompt.
	/// </summary>
	const int SEED_ANOTHER_REQUEST = 1;

	/// <summary>
	/// Runs after the base constructor, so the game has already been started once; m_GUI holds a
	/// reference, which restart()'s snapshot does not restore because that snapshot keeps only
	/// value-type and string statics.
	/// </summary>
	public SettingsTests()
	{
		// Statics of a new process: no request made yet, no leaderboard screen built.
		WebApplicationSystem.m_webAppRequestedTimer = 0.0f;
		LeaderboardSystem.m_GUI = null;
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void settingsSwitchSoundAndTheWaterAndShadowEffectsAndKeepThemAfterARestart()
	{
		toDesignMode();
		Assert.True(GameEngine.m_audioSystem.m_audioSource.isPlaying);
		// A new game has no saved effects setting, which loads as off.
		Assert.False(GameEngine.m_system_water_effect);

		// Each of the two clicks toggles its setting, so from the new game's defaults sound goes
		// off and the effects go on; closing the settings returns to design mode.
		click("MenuGUI", "MenuButtonEvents.OnClickSetting");
		Assert.Same(GameEngine.m_stateSetting, current);
		click("SettingGUI", "SettingButtonEvents.OnClickAudioFx");
		click("SettingGUI", "SettingButtonEvents.OnClickPerformance");
		click("SettingGUI", "SettingButtonEvents.OnClickClose");
		Assert.Same(GameEngine.m_stateDesignMode, current);

		// The settings asserted below can only come from the prefs file written in the first run.
		restartAsNewProcess();
		startToLevelSelection();
		toDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickSetting");
		Assert.False(GameEngine.m_bAudioEffect);
		Assert.False(GameEngine.m_audioSystem.m_audioSource.isPlaying);
		Assert.True(GameEngine.m_system_water_effect);
		Assert.True(GameEngine.m_system_shadow_effect);
		// The button shows the text getPerformanceText gives in the current state.
		Assert.Equal(GameEngine.m_languageSystem.getPerformanceText(), settingText("Button_Performance"));

		// A single Performance click switches the water and shadow effects together, and sound
		// stays off as it was loaded.
		click("SettingGUI", "SettingButtonEvents.OnClickPerformance");
		Assert.False(GameEngine.m_system_water_effect);
		Assert.False(GameEngine.m_system_shadow_effect);
		Assert.False(GameEngine.m_audioSystem.m_audioSource.isPlaying);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void aLanguagePickedInTheSettingsChangesTheScreensTexts()
	{
		toDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickSetting");
		click("SettingGUI", "SettingButtonEvents.OnClickLanguage");
		Assert.Same(GameEngine.m_stateLanguage, current);

		// Closing the language screen goes back to the settings it was opened from, not to design
		// mode.
		click("LanguageGUI", "LanguageButtonEvents.OnClickChineseSimplified");
		click("LanguageGUI", "LanguageButtonEvents.OnClickClose");
		Assert.Same(GameEngine.m_stateSetting, current);
		Assert.Equal("声效", settingText("Button_AudioFx"));

		click("SettingGUI", "SettingButtonEvents.OnClickClose");
		click("MenuGUI", "MenuButtonEvents.OnClickQuit");
		// The quit prompt, built after the switch, uses the picked language too.
		Assert.Equal("退出游戏？", Host.findObject("PromptQuitGUI").GetComponentInChildren<Text>().text);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void aWebRequestOpensItsAddressAndPaysOnYesAndClosesOnNo()
	{
		toDesignMode();
		GameObject prompt = offerWebRequest(SEED_FACEBOOK_REQUEST);
		Assert.Equal(WebApplicationRequestSystem.REQUEST_TYPE_FACEBOOK_FOLLOW, prompt.GetComponent<WebApplicationRequestButtonEvents>().m_requestType);
		int money = GameEngine.m_playerSystem.m_money;

		// The 61 frames after Yes are what it takes for the prompt to be destroyed; in Unity a
		// destroyed object compares equal to null, which is what the later prompt == null checks
		// rely on.
		string printed = output(() =>
		{
			click("PromptWebRequestGUI", "WebApplicationRequestButtonEvents.OnClickYes");
			frames(61);
		});
		Assert.Contains("OpenURL: https://www.facebook.com/exampledev", printed);
		// Yes pays 200 coins once and sets the Facebook follow flag.
		Assert.Equal(money + 200, GameEngine.m_playerSystem.m_money);
		Assert.True(GameEngine.m_bFacebookFollow);
		Assert.True(prompt == null);

		// A second seed still offers a prompt after Facebook was taken up; No closes it and pays
		// nothing, so the money stays at the first total.
		prompt = offerWebRequest(SEED_ANOTHER_REQUEST);
		Assert.True(prompt != null);
		click("PromptWebRequestGUI", "WebApplicationRequestButtonEvents.OnClickNo");
		frames(61);
		Assert.True(prompt == null);
		Assert.Equal(money + 200, GameEngine.m_playerSystem.m_money);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void theLeaderboardPostsTheFiguresAndShowsItsScreenUntilClosed()
	{
		startToLevelSelection();
		// One click posts two figures, 2000 and 5000, before the screen shows.
		string printed = output(() => click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickLeaderBoard"));
		Assert.Same(GameEngine.m_stateLeaderboards, current);
		Assert.Contains("post to leaderboard 2000", printed);
		Assert.Contains("post to leaderboard 5000", printed);
		GameObject board = Host.findObject("LeaderboardGUI");
		Assert.True(board.GetComponent<Canvas>().enabled);
		Assert.Equal(GameEngine.m_languageSystem.getLeaderboardTitle(), board.GetComponentInChildren<Text>().text);

		printed = output(() => click("LeaderboardGUI", "LeaderButtonEvents.OnClickRescue"));
		Assert.Contains("post to leaderboard 2000 (show board)", printed);

		// Closing only disables the canvas; the board object is still found afterwards.
		click("LeaderboardGUI", "LeaderButtonEvents.OnClickClose");
		runUntil(GameEngine.m_stateLevelSelection);
		Assert.False(board.GetComponent<Canvas>().enabled);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void theAchievementsScreenShowsWhatThePlayersFiguresEarned()
	{
		// The 200 coins of a web request reach the first earning goal (100 coins).
		toDesignMode();
		// Quitting with Yes is the route back to level selection, where the achievements button
		// is.
		offerWebRequest(SEED_FACEBOOK_REQUEST);
		click("PromptWebRequestGUI", "WebApplicationRequestButtonEvents.OnClickYes");
		frames(61);
		click("MenuGUI", "MenuButtonEvents.OnClickQuit");
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickYes");
		runUntil(GameEngine.m_stateLevelSelection);

		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickAchievement");
		Assert.Same(GameEngine.m_stateShowAchievements, current);
		GameObject screen = Host.findObject("AchievementGUI");
		Assert.True(screen.GetComponent<Canvas>().enabled);
		// The mark's child name is built from the type number, so TYPE_EARNED + 1 names the first
		// earning goal, which 200 coins reach, while the second earning goal and the first rescue
		// goal stay unmarked.
		Assert.True(achievementMark(screen, AchievementSystem.TYPE_EARNED + 1));
		Assert.False(achievementMark(screen, AchievementSystem.TYPE_EARNED + 2));
		Assert.False(achievementMark(screen, AchievementSystem.TYPE_RESCUED + 1));

		click("AchievementGUI", "AchievementButtonEvents.OnClickClose");
		runUntil(GameEngine.m_stateLevelSelection);
		Assert.False(screen.GetComponent<Canvas>().enabled);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void theQuitPromptResumesOnNoAndLeavesOnYesFromDesignModeAndTheMapEditor()
	{
		toDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickQuit");
		Assert.True(quitPromptShown());
		// The quit prompt is a state of the designer system's own machine, while the main state
		// stays design mode.
		Assert.Same(GameEngine.m_designerSystem.m_statePrompt, GameEngine.m_designerSystem.m_stateMachine.m_currentState);
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickNo");
		Assert.False(quitPromptShown());
		Assert.Same(GameEngine.m_stateDesignMode, current);
		Assert.Same(GameEngine.m_designerSystem.m_stateIdle, GameEngine.m_designerSystem.m_stateMachine.m_currentState);
		click("MenuGUI", "MenuButtonEvents.OnClickQuit");
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickYes");
		runUntil(GameEngine.m_stateLevelSelection);

		// The previous world's first island opens the map editor instead of a level; the 30 frames
		// let the switch finish before the tap.
		click("LevelSelectionGUI", "LevelSelectionButtonEvents.OnClickPrevWorld");
		frames(30);
		tapAt(GameEngine.m_worldLevelSystem.m_islandObjects[0].transform.position);
		runUntil(GameEngine.m_stateMapEditor);
		MapEditorSystem editor = GameEngine.m_mapEditorSystem;
		click("MapEditorGUI", "MapEditorButtonEvents.OnClickQuit");
		Assert.True(quitPromptShown());
		Assert.Same(editor.m_statePrompt, editor.m_stateMachine.m_currentState);
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickNo");
		Assert.False(quitPromptShown());
		Assert.Same(GameEngine.m_stateMapEditor, current);
		Assert.Same(editor.m_stateIdle, editor.m_stateMachine.m_currentState);
		click("MapEditorGUI", "MapEditorButtonEvents.OnClickQuit");
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickYes");
		runUntil(GameEngine.m_stateLevelSelection);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void exitGameFromTheSettingsQuitsOnYesAndClosesOnNo()
	{
		toDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickSetting");
		click("SettingGUI", "SettingButtonEvents.OnClickExit");
		GameObject prompt = Host.findObject("ExitGameGUI");
		Assert.Equal(GameEngine.m_languageSystem.getExitGameText(), prompt.GetComponentInChildren<Text>().text);
		// No prints no quit call and the prompt is gone one frame later, leaving the settings
		// state current.
		Assert.DoesNotContain("Application.Quit", output(() => click("ExitGameGUI", "ExitGameButtonEvents.OnClickNo")));
		frames(1);
		Assert.True(prompt == null);
		Assert.Same(GameEngine.m_stateSetting, current);

		click("SettingGUI", "SettingButtonEvents.OnClickExit");
		Assert.Contains("Application.Quit", output(() => click("ExitGameGUI", "ExitGameButtonEvents.OnClickYes")));
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void aRequestsRewardIsPaidOnceEvenAfterARestart()
	{
		toDesignMode();
		offerWebRequest(SEED_FACEBOOK_REQUEST);
		click("PromptWebRequestGUI", "WebApplicationRequestButtonEvents.OnClickYes");
		frames(61);
		int money = GameEngine.m_playerSystem.m_money;

		// Only the saved Facebook flag comes back; the email feedback flag was never set, and the
		// money is not paid a second time on load.
		restartAsNewProcess();
		startToLevelSelection();
		Assert.True(GameEngine.m_bFacebookFollow);
		Assert.False(GameEngine.m_bEmailFeedback);
		Assert.Equal(money, GameEngine.m_playerSystem.m_money);

		// Design mode entered again and again offers only the requests not taken up yet.
		toDesignMode();
		List<int> offered = new List<int>();
		// Twelve seeds, each after its own wait for the cooldown; every offered request is turned
		// down with No, so none pays and the Facebook follow never comes up again.
		for(int seed = 0; seed < 12; seed++)
		{
			GameObject prompt = offerWebRequest(seed);
			if(prompt != null)
			{
				offered.Add(prompt.GetComponent<WebApplicationRequestButtonEvents>().m_requestType);
				click("PromptWebRequestGUI", "WebApplicationRequestButtonEvents.OnClickNo");
			}
		}
		Assert.NotEmpty(offered);
		Assert.DoesNotContain(WebApplicationRequestSystem.REQUEST_TYPE_FACEBOOK_FOLLOW, offered);
		Assert.Equal(money, GameEngine.m_playerSystem.m_money);
	}

	// --------------------------------------------------------------------------

	[Fact]
	public void theLanguageIsKeptAfterARestart()
	{
		toDesignMode();
		click("MenuGUI", "MenuButtonEvents.OnClickSetting");
		click("SettingGUI", "SettingButtonEvents.OnClickLanguage");
		click("LanguageGUI", "LanguageButtonEvents.OnClickChineseTraditional");

		// With a saved language the start skips the language choice and goes on towards the
		// announcement.
		restartAsNewProcess();
		Assert.NotSame(GameEngine.m_stateGameInit, current);
		runUntil(GameEngine.m_stateAnnouncement);
		Assert.Equal(LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL, GameEngine.m_languageSystem.m_currentLanguage);
		Text title = Host.findObject("AnnouncementGUI").transform.FindChild("Title").GetComponent<Text>();
		Assert.Equal(GameEngine.m_languageSystem.getAnnouncementTitle(), title.text);
	}

	// ==========================================================================

	/// <summary>
	/// From the start (or level selection) into design mode of world 2's first level; the request
	/// cooldown starts on the way, so the entry makes no roll.
	/// </summary>
	private void toDesignMode()
	{
		// Tests call this from a fresh start or after quitting back to level selection; only the
		// fresh start needs the way to level selection.
		if(current != GameEngine.m_stateLevelSelection)
		{
			startToLevelSelection();
		}
		WebApplicationSystem.resetTimer();

		tapAt(GameEngine.m_worldLevelSystem.m_islandObjects[0].transform.position);
		runUntil(GameEngine.m_stateLevelInstruction);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		frames(2);
		// A tap during the camera transition skips it, like the centre tap
		// GameTest.startToDesignMode uses.
		Host.tap(10, 700);
		runUntil(GameEngine.m_stateDesignMode);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// In design mode: waits out the request cooldown, sets the dice, then asks to quit and says No,
	/// which enters design mode again and rolls for a request. Returns the prompt, or null.
	/// </summary>
	private GameObject offerWebRequest(int seed)
	{
		// The seed is set only after this wait, so none of the frames run here can move the
		// generator before the roll that No triggers.
		while(!WebApplicationSystem.isWebRequestTimerReady())
		{
			frames(1);
		}
		UnityEngine.Random.InitState(seed);
		click("MenuGUI", "MenuButtonEvents.OnClickQuit");
		click("PromptQuitGUI", "PromptQuitButtonEvents.OnClickNo");
		// Null when no request was offered; callers also compare the result with null later to see
		// whether it was destroyed.
		return Host.findObject("PromptWebRequestGUI");
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// restart() with the requests' flags and cooldown back at their first values, as in a new
	/// process, so each flag is what the start loads.
	/// </summary>
	private void restartAsNewProcess()
	{
		// Without these values the run's own true flags would carry into the restarted game
		// whenever the start finds no saved flag, so a false result after the restart shows what
		// is actually saved.
		GameEngine.m_bEmailSubscribed = false;
		GameEngine.m_bEmailFeedback = false;
		GameEngine.m_bFacebookFollow = false;
		GameEngine.m_bTwitterFollow = false;
		WebApplicationSystem.m_webAppRequestedTimer = 0.0f;
		restart();
	}

	// --------------------------------------------------------------------------

	private void tapAt(Vector3 worldPosition)
	{
		// The screen point is in pixels and its z value is not used by the tap.
		Vector3 p = GameEngine.m_CameraMain.WorldToScreenPoint(worldPosition);
		Host.tap(p.x, p.y);
	}

	private string settingText(string button)
	{
		// The button is looked up by its child name under the settings screen, and its text is
		// read from its first Text component.
		return Host.findObject("SettingGUI").transform.FindChild(button).GetComponentInChildren<Text>().text;
	}

	private bool quitPromptShown()
	{
		// The prompt object stays in the scene; shown or hidden is only its canvas being enabled.
		return Host.findObject("PromptQuitGUI").GetComponent<Canvas>().enabled;
	}

	private bool achievementMark(GameObject screen, int type)
	{
		// Each achievement's unlocked mark is an Image whose enabled flag says whether it was
		// earned.
		return screen.transform.FindChild("Achievement" + type).FindChild("Unlocked").GetComponent<Image>().enabled;
	}

	/// <summary>
	/// What the stand-ins print while the action runs.
	/// </summary>
	private string output(Action action)
	{
		// The console is restored in finally, so output printed after an action that throws is not
		// lost into the writer; the captured text is returned only when the action completes.
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return printed.ToString();
	}
}
