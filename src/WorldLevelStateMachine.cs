using UnityEngine;

/// <summary>
/// Static handlers of the world-level machine (WorldLevelSystem.m_stateMachine), stepped by
/// WorldLevelSystem.Update every frame: the world map with its floating islands and the island
/// pick, the loading, unloading and reloading of the current level, and the level timer of a run.
/// </summary>
public class WorldLevelStateMachine
{
	/// <summary>
	/// A tap picks the island whose centre lies within this many world units of the tap's ray.
	/// </summary>
	private const float ISLAND_PICK_RADIUS = 4.0f;

	/// <summary>
	/// Height of the islands' float, in world units.
	/// </summary>
	private const float ISLAND_FLOAT_HEIGHT = 0.25f;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Destroys whatever the loaded level left in the scene: its chests, the run's extra objects
	/// and the level's own objects.
	/// </summary>
	private static void clearLevel()
	{
		GameEngine.m_worldLevelSystem.destroyAllChests();
		GameEngine.m_worldLevelSystem.destroyAllExtraObjects();
		GameEngine.m_worldLevelSystem.unloadLevel();
	}

	/// <summary>
	/// Loads the current level with its weather, a fresh level timer and its chests. The weather
	/// is set here, at once, because the callers play the weather music right after the change.
	/// </summary>
	private static void loadCurrentLevel()
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;

		wls.loadLevel();
		GameEngine.m_environmentSystem.changeWeather(wls.m_worldLevels[wls.m_currentWorld].m_weathers[wls.m_currentLevel]);
		wls.m_currentLevelElapsedTimer = 0;
		wls.generateChests(wls.m_currentWorld, wls.m_currentLevel);
	}

	// --------------------------------------------------------------------------

	public static void state_idle_entry(UnityEngine.Object buffer)
	{

	}

	/// <summary>
	/// The run of the main machine (its run-simulation and racing states) starts the level's run
	/// here; a countdown level so starts its timer when the race begins.
	/// </summary>
	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRunSimulation
			|| GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRacing)
		{
			GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateRunSimulation, null);
		}
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{

	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Re-runs on every entry, also from this same state, so the map is rebuilt after the screens
	/// that removed the islands (achievements, leaderboard, quest) and after a level left loaded.
	/// </summary>
	public static void state_level_selection_entry(UnityEngine.Object buffer)
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;

		clearLevel();

		wls.unloadWorld();
		wls.loadWorld();
		wls.updateWorldLevelGUIDisplay();
		GameEngine.m_levelSelectionGUISystem.showGUI();

		GameEngine.m_bgmSystem.play(GameEngine.m_audioSystem.m_audioWorldLevelSelection, true);
	}

	/// <summary>
	/// Floats the islands and picks the one under a tap: in an unlocked world its level is loaded
	/// and the mission instruction follows; in world 1 a locked island is offered for purchase and
	/// an unlocked one opens in the map editor.
	/// </summary>
	public static void state_level_selection_exec(UnityEngine.Object buffer)
	{
		WorldLevelSystem wls = GameEngine.m_worldLevelSystem;

		for(int i = 0; i < wls.m_islandObjects.Count; i++)
		{
			wls.m_floatingDegrees[i] = (wls.m_floatingDegrees[i] + 1) % 360;
			wls.m_islandObjects[i].transform.position = wls.m_islandPositions[i] + Vector3.up * (GameEngine.m_sinTable[wls.m_floatingDegrees[i]] * ISLAND_FLOAT_HEIGHT);
		}

		if(!TouchInput.isTouchDown())
		{
			return;
		}

		// The nearest island centre to the tap's ray, within the pick radius.
		Ray ray = GameEngine.m_CameraMain.ScreenPointToRay(TouchInput.m_cursor);
		int level = -1;
		float nearest = ISLAND_PICK_RADIUS;
		for(int i = 0; i < wls.m_islandObjects.Count; i++)
		{
			Vector3 toIsland = wls.m_islandObjects[i].transform.position - ray.origin;
			float along = toIsland.x * ray.direction.x + toIsland.y * ray.direction.y + toIsland.z * ray.direction.z;
			float distance = (toIsland - ray.direction * along).magnitude;
			if(distance < nearest)
			{
				nearest = distance;
				level = wls.getSelectionIndexByObject(wls.m_islandObjects[i]);
			}
		}

		if(level < 0 || !wls.isUnlocked())
		{
			return;
		}

		if(wls.m_currentWorld == 1)
		{
			if(!wls.checkMapEditorIslandUnlocked(level))
			{
				wls.buyMapEditorIslandWithRealMoney(1, level);
				return;
			}

			// The map editor copies the level out of the scene and sets its own weather, so the
			// level is loaded bare, without chests.
			wls.setLevel(level);
			wls.m_stateMachine.changeState(wls.m_stateIdle, null);
			wls.loadLevel();
			GameEngine.m_stateMachine.changeState(GameEngine.m_statePreMapEditor, null);
			return;
		}

		wls.setLevel(level);
		wls.m_stateMachine.changeState(wls.m_stateLoadLevel, null);
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelInstruction, null);
	}

	public static void state_level_selection_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_worldLevelSystem.unloadWorld();
		GameEngine.m_levelSelectionGUISystem.hideGUI();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The shots of a finished run (Next from the result screen) do not carry into the level.
	/// </summary>
	public static void state_load_level_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_worldLevelSystem.destroyAllExtraObjects();
		loadCurrentLevel();
	}

	public static void state_load_level_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateIdle, null);
	}

	public static void state_load_level_exit(UnityEngine.Object buffer)
	{

	}

	// --------------------------------------------------------------------------

	public static void state_unload_level_entry(UnityEngine.Object buffer)
	{
		clearLevel();
	}

	public static void state_unload_level_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateIdle, null);
	}

	public static void state_unload_level_exit(UnityEngine.Object buffer)
	{

	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Puts the level back as it was loaded: people, objects and chests at their start.
	/// </summary>
	public static void state_reload_level_entry(UnityEngine.Object buffer)
	{
		clearLevel();
		loadCurrentLevel();
	}

	public static void state_reload_level_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateIdle, null);
	}

	public static void state_reload_level_exit(UnityEngine.Object buffer)
	{

	}

	// --------------------------------------------------------------------------

	public static void state_run_simulation_entry(UnityEngine.Object buffer)
	{
		// Also restarts the level timer at zero. The status panel made for the run shows the
		// level's people and chests from its start.
		GameEngine.m_worldLevelSystem.runSimulation();
		GameEngine.updateStatusDisplayPeople();
		GameEngine.updateStatusDisplayChest();
	}

	/// <summary>
	/// The level timer runs while the main machine runs or races. Back in design mode the run is
	/// over: the level is reloaded so its people start again from their places.
	/// </summary>
	public static void state_run_simulation_exec(UnityEngine.Object buffer)
	{
		State mainState = GameEngine.m_stateMachine.m_currentState;

		if(mainState == GameEngine.m_stateRunSimulation || mainState == GameEngine.m_stateRacing)
		{
			GameEngine.m_worldLevelSystem.m_currentLevelElapsedTimer += Time.deltaTime;
		}
		else if(mainState == GameEngine.m_statePreDesignMode || mainState == GameEngine.m_stateDesignMode)
		{
			GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateReloadLevel, null);
		}
	}

	public static void state_run_simulation_exit(UnityEngine.Object buffer)
	{

	}
}
