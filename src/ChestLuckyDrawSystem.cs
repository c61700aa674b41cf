using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The treasure-chest lucky draw (GameEngine.m_stateChestLuckyDraw): the chest waits for a tap,
/// trembles, opens, and gives one part or body from the shop's catalogue that the player does not
/// own yet; a further tap returns to design mode.
/// </summary>
public class ChestLuckyDrawSystem
{
	public const int	CHEST_TREMBLE_FRAMES = 60;

	public int			m_timer;
	public int			m_prizeType;
	// the shop's pooled preview of the prize, shown while the prize is on screen
	public GameObject	m_prizeObject;

	public State		m_stateIdle;
	public State		m_stateMain;
	public State		m_stateOpening;
	public State		m_stateReward;
	public StateMachine	m_stateMachine;

	// --------------------------------------------------------------------------

	public ChestLuckyDrawSystem()
	{
	}

	// --------------------------------------------------------------------------

	public void Init()
	{
		m_timer			= 0;
		m_prizeType		= -1;
		m_prizeObject	= null;

		m_stateIdle					= new State();
		m_stateIdle.m_lpfnEntry		= ChestLuckyDrawStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec		= ChestLuckyDrawStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit		= ChestLuckyDrawStateMachine.state_idle_exit;

		m_stateMain					= new State();
		m_stateMain.m_lpfnEntry		= ChestLuckyDrawStateMachine.state_main_entry;
		m_stateMain.m_lpfnExec		= ChestLuckyDrawStateMachine.state_main_exec;
		m_stateMain.m_lpfnExit		= ChestLuckyDrawStateMachine.state_main_exit;

		m_stateOpening				= new State();
		m_stateOpening.m_lpfnEntry	= ChestLuckyDrawStateMachine.state_opening_entry;
		m_stateOpening.m_lpfnExec	= ChestLuckyDrawStateMachine.state_opening_exec;
		m_stateOpening.m_lpfnExit	= ChestLuckyDrawStateMachine.state_opening_exit;

		m_stateReward				= new State();
		m_stateReward.m_lpfnEntry	= ChestLuckyDrawStateMachine.state_reward_entry;
		m_stateReward.m_lpfnExec	= ChestLuckyDrawStateMachine.state_reward_exec;
		m_stateReward.m_lpfnExit	= ChestLuckyDrawStateMachine.state_reward_exit;

		m_stateMachine					= new StateMachine();
		m_stateMachine.m_currentState	= m_stateIdle;
		m_stateMachine.m_prevState		= m_stateIdle;
		m_stateMachine.entry(null);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The number of prizes: the shop's preloaded parts and bodies, which come before its coin packs.
	/// </summary>
	public int getNumberOfPrizes()
	{
		return GameEngine.m_shopSystem.m_preload_primaryTypes.Count - GameEngine.m_shopSystem._createVirtualCoins().Count;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// A random index into the shop's preload types, among its parts and bodies.
	/// </summary>
	public int randomizePrize()
	{
		return Random.Range(0, getNumberOfPrizes());
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Draws a prize the player does not own yet (any prize once all are owned), adds it to the
	/// player's items and saves them.
	/// </summary>
	public void drawPrize()
	{
		List<int> candidates = new List<int>();
		for(int i=0; i<getNumberOfPrizes(); i++)
		{
			if(GameEngine.m_playerSystem.checkItemExists(GameEngine.m_shopSystem.m_preload_primaryTypes[i]) == false)
			{
				candidates.Add(i);
			}
		}

		int prizeIndex = randomizePrize();
		if(candidates.Count > 0)
		{
			prizeIndex = candidates[Random.Range(0, candidates.Count)];
		}

		m_prizeType = GameEngine.m_shopSystem.m_preload_primaryTypes[prizeIndex];

		GameEngine.m_playerSystem.addItem(m_prizeType);
		VELBELIX_FileIOSystem.saveLocalData_Items();
	}

	// --------------------------------------------------------------------------

	public void showPrizeObject()
	{
		m_prizeObject = GameEngine.m_shopSystem.getPreloadedPrefab(m_prizeType);
		if(m_prizeObject == null)
		{
			return;
		}

		m_prizeObject.SetActive(true);
		m_prizeObject.transform.position	= GameEngine.m_shopSystem.m_highlightPosition;
		m_prizeObject.transform.rotation	= Quaternion.Euler(GameEngine.m_shopSystem.m_itemDisplayOrientation);
		m_prizeObject.transform.localScale	= GameEngine.m_shopSystem.m_highlightScale;
	}

	// --------------------------------------------------------------------------

	public void hidePrizeObject()
	{
		if(m_prizeObject != null)
		{
			m_prizeObject.SetActive(false);
		}
		m_prizeObject = null;
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		m_stateMachine.exec(null);
	}
}
