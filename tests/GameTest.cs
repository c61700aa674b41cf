using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Base of the tests that start the game through the host: each test gets a new PlayerPrefs file
/// and a fresh scene; restart() starts the game again on the same file, as a player reopening it.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected string m_prefsFile;

	protected GameTest()
	{
		m_prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", m_prefsFile);
		restart();
	}

	protected void restart()
	{
		EngineLoop.reset();
		PlayerPrefs.reload();
		Host.start();
		Host.frames(1);
	}

	protected State current
	{
		get { return GameEngine.m_stateMachine.m_currentState; }
	}

	protected void frames(int count)
	{
		Host.frames(count);
	}

	protected void click(string objectName, string handler, string argument = null)
	{
		Host.click(objectName, handler, argument);
	}

	/// <summary>
	/// Runs frames until the main state is the given one, at most the given number.
	/// </summary>
	protected void runUntil(State state, int maxFrames = 600)
	{
		for(int i = 0; i < maxFrames && current != state; i++)
		{
			Host.frames(1);
		}
		Assert.Equal(Host.stateName(state), Host.stateName(current));
	}

	/// <summary>
	/// From a new start to level selection: pick English, confirm, preloading, close the news.
	/// </summary>
	protected void startToLevelSelection()
	{
		if(current == GameEngine.m_stateGameInit)
		{
			click("GameInitLanguageGUI", "GameInitLanguageButtonEvents.OnClickEnglish");
			click("GameInitLanguageGUI", "GameInitLanguageButtonEvents.OnClickConfirm");
		}
		runUntil(GameEngine.m_stateAnnouncement);
		click("AnnouncementGUI", "AnnouncementButtonEvents.OnClickClose");
		runUntil(GameEngine.m_stateLevelSelection);
	}

	public void Dispose()
	{
		Assert.Empty(EngineLoop.errors);
		EngineLoop.reset();
		File.Delete(m_prefsFile);
	}
}
