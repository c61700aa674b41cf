using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Base of the tests that start the game through the host: each test gets a new PlayerPrefs file
/// and a fresh scene; restart() starts the game again on the same file, as a player reopening it.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected string m_prefsFile;

	// The game's static flags and numbers as a new process has them (its systems are made anew by
	// GameEngine.Start).
	static readonly List<KeyValuePair<FieldInfo, object>> m_initialStatics = readStatics();

	protected GameTest()
	{
		m_prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", m_prefsFile);
		restart();
	}

	static List<KeyValuePair<FieldInfo, object>> readStatics()
	{
		List<KeyValuePair<FieldInfo, object>> values = new List<KeyValuePair<FieldInfo, object>>();
		foreach(Type type in typeof(GameEngine).Assembly.GetTypes())
		{
			foreach(FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if(!type.IsGenericTypeDefinition && !field.IsLiteral && !field.IsInitOnly && (field.FieldType.IsValueType || field.FieldType == typeof(string)))
				{
					values.Add(new KeyValuePair<FieldInfo, object>(field, field.GetValue(null)));
				}
			}
		}
		return values;
	}

	/// <summary>
	/// Starts the game again on the same prefs file, as a player reopening it: a new scene and the
	/// game's static flags as a new process has them.
	/// </summary>
	protected void restart()
	{
		foreach(KeyValuePair<FieldInfo, object> value in m_initialStatics)
		{
			value.Key.SetValue(null, value.Value);
		}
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

	/// <summary>
	/// From a new start to design mode on world 2's first level, its tutorial skipped (the machine
	/// it builds stays on the grid).
	/// </summary>
	protected void startToDesignMode()
	{
		startToLevelSelection();
		Vector3 island = GameEngine.m_CameraMain.WorldToScreenPoint(GameEngine.m_worldLevelSystem.m_islandObjects[0].transform.position);
		Host.tap(island.x, island.y);
		runUntil(GameEngine.m_stateLevelInstruction);
		click("MissionInstructionGUI", "MissionInstructionButtonEvents.OnClickPlay");
		frames(2);
		// a tap skips the camera transition
		Host.tap(640, 360);
		runUntil(GameEngine.m_stateDesignMode);
		click("PromptTutorialSkipGUI", "PromptTutorialSkipButtonEvents.OnClickYes");
		frames(2);
	}

	public void Dispose()
	{
		Assert.Empty(EngineLoop.errors);
		EngineLoop.reset();
		File.Delete(m_prefsFile);
	}
}
