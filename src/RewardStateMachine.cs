using UnityEngine;

/// <summary>
/// Static handlers of RewardSystem's machine: idle, the trembling chest (reward) and the opened
/// chest that pays and leads back to the world map (opened). Counted in frames.
/// </summary>
public class RewardStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{

	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{

	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{

	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Shows the closed chest trembling for 90 frames. A race that finished the world kept its
	/// racing system for the result; it goes here.
	/// </summary>
	public static void state_reward_entry(UnityEngine.Object buffer)
	{
		if(GameEngine.m_racingSystem != null)
		{
			GameEngine.destroyRacingSystem();
		}

		GameEngine.m_rewardSystem.m_GUI.createGUIPrefab();
		GameEngine.m_rewardSystem.m_GUI.setupGUIPosition();
		GameEngine.m_rewardSystem.m_GUI.showGUI();

		GameEngine.m_audioSystem.playChestTremble();
		GameEngine.m_rewardSystem.m_transitionTimer = 90;
	}

	public static void state_reward_exec(UnityEngine.Object buffer)
	{
		RewardSystem reward = GameEngine.m_rewardSystem;

		reward.m_transitionTimer--;
		// Left and right every 3 frames.
		float offset = ((reward.m_transitionTimer / 3) % 2 == 0) ? 0.1f : -0.1f;
		reward.m_GUI.shakeChest(offset);

		if(reward.m_transitionTimer <= 0)
		{
			reward.m_stateMachine.changeState(reward.m_stateOpened, null);
		}
	}

	public static void state_reward_exit(UnityEngine.Object buffer)
	{

	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Opens the chest and pays it. The claim is saved together with the next world that the main
	/// reward state unlocked.
	/// </summary>
	public static void state_opened_entry(UnityEngine.Object buffer)
	{
		RewardSystem reward = GameEngine.m_rewardSystem;

		reward.m_coins = reward.getRewardCoins();
		reward.m_GUI.openChest(reward.m_coins);
		GameEngine.m_audioSystem.playChestOpen();
		GameEngine.m_particleSystem.spawnChestOpen(reward.m_GUI.m_chest.position);

		GameEngine.m_playerSystem.addMoney(reward.m_coins);
		GameEngine.m_audioMoneySystem.playClaimCoins();

		GameEngine.m_worldLevelSystem.claimReward();
		VELBELIX_FileIOSystem.saveLocalData_LevelData();

		reward.m_transitionTimer = 120;
	}

	/// <summary>
	/// After 120 frames the chest closes and the game goes back to the world map.
	/// </summary>
	public static void state_opened_exec(UnityEngine.Object buffer)
	{
		RewardSystem reward = GameEngine.m_rewardSystem;

		reward.m_transitionTimer--;
		if(reward.m_transitionTimer <= 0)
		{
			reward.m_stateMachine.changeState(reward.m_stateIdle, null);
			GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);
		}
	}

	public static void state_opened_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_rewardSystem.m_GUI.destroyGUI();
		GameEngine.m_narratorSystem.hideNarrator();
	}
}
