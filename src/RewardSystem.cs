using UnityEngine;

/// <summary>
/// The chest for a completed world. The main reward state hands over to m_stateReward: the chest
/// trembles, opens and pays its coins, the reward is claimed and saved, and the game returns to
/// the world map.
/// </summary>
public class RewardSystem
{
	/// <summary>
	/// Coins per world number past world 1: world 2 pays 100, world 11 pays 1,000.
	/// </summary>
	public const int REWARD_COINS_PER_WORLD = 100;

	public RewardGUISystem m_GUI;

	public int m_transitionTimer;
	public int m_coins;

	public State m_stateIdle;
	public State m_stateReward;
	public State m_stateOpened;
	public StateMachine m_stateMachine;

	// --------------------------------------------------------------------------

	public void Init()
	{
		m_transitionTimer = 0;
		m_coins = 0;

		m_GUI = new RewardGUISystem(GameEngine.m_CameraSecondary);
		m_GUI.loadResources();

		m_stateIdle = new State();
		m_stateIdle.m_lpfnEntry = RewardStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = RewardStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = RewardStateMachine.state_idle_exit;

		m_stateReward = new State();
		m_stateReward.m_lpfnEntry = RewardStateMachine.state_reward_entry;
		m_stateReward.m_lpfnExec = RewardStateMachine.state_reward_exec;
		m_stateReward.m_lpfnExit = RewardStateMachine.state_reward_exit;

		m_stateOpened = new State();
		m_stateOpened.m_lpfnEntry = RewardStateMachine.state_opened_entry;
		m_stateOpened.m_lpfnExec = RewardStateMachine.state_opened_exec;
		m_stateOpened.m_lpfnExit = RewardStateMachine.state_opened_exit;

		m_stateMachine = new StateMachine();
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The reward for the current world; world 1 and below pay as world 2.
	/// </summary>
	public int getRewardCoins()
	{
		return Mathf.Max(1, GameEngine.m_worldLevelSystem.m_currentWorld - 1) * REWARD_COINS_PER_WORLD;
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		m_stateMachine.exec(null);
	}
}
