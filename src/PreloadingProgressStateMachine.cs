using UnityEngine;

/// <summary>
/// Handlers of the preloading machine: idle until preloading starts it, a first frame count with
/// the screen up, one load step every STEP_FRAMES frames, then done, which leaves for the
/// announcement.
/// </summary>
public class PreloadingProgressStateMachine
{
	public static void state_idle_entry(Object buffer)
	{
	}

	public static void state_idle_exec(Object buffer)
	{
	}

	public static void state_idle_exit(Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_preload_init_entry(Object buffer)
	{
		PreloadingProgressSystem preloading = GameEngine.m_preloadingProgressSystem;

		preloading.createGUIPrefab();
		preloading.showGUI();

		preloading.m_step = 0;
		preloading.m_stepTimer = PreloadingProgressSystem.STEP_FRAMES;
		preloading.displayProgress();
	}

	public static void state_preload_init_exec(Object buffer)
	{
		PreloadingProgressSystem preloading = GameEngine.m_preloadingProgressSystem;

		preloading.m_stepTimer--;
		if(preloading.m_stepTimer <= 0)
		{
			preloading.m_stateMachine.changeState(preloading.m_stateLoading, null);
		}
	}

	public static void state_preload_init_exit(Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_loading_entry(Object buffer)
	{
		GameEngine.m_preloadingProgressSystem.m_stepTimer = PreloadingProgressSystem.STEP_FRAMES;
	}

	/// <summary>
	/// The caption of a step shows for STEP_FRAMES frames before the step runs.
	/// </summary>
	public static void state_loading_exec(Object buffer)
	{
		PreloadingProgressSystem preloading = GameEngine.m_preloadingProgressSystem;

		preloading.m_stepTimer--;
		if(preloading.m_stepTimer > 0)
		{
			return;
		}

		preloading.loadStep(preloading.m_step);
		preloading.m_step++;

		if(preloading.m_step >= PreloadingProgressSystem.LOAD_STEPS)
		{
			preloading.m_stateMachine.changeState(preloading.m_stateDone, null);
			return;
		}

		preloading.displayProgress();
		preloading.m_stepTimer = PreloadingProgressSystem.STEP_FRAMES;
	}

	public static void state_loading_exit(Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_done_entry(Object buffer)
	{
		GameEngine.m_preloadingProgressSystem.destroyGUI();

		GameEngine.m_stateMachine.changeState(GameEngine.m_stateAnnouncement, null);
	}

	public static void state_done_exec(Object buffer)
	{
	}

	public static void state_done_exit(Object buffer)
	{
	}
}
