/*
 * Static handlers that the ChestLuckyDrawSystem's State objects call; all of their shared data
 * sits on GameEngine.m_chestLuckyDrawSystem. The draw runs main, then opening, then reward, then
 * idle, and each step is started by a tap or by the timer running out. The reward state needs its
 * entry to run first, because the prize type it draws is read by the GUI and by the preview
 * object.
 */
using UnityEngine;

/// <summary>
/// State handlers of the chest lucky draw: main (the closed chest waits for a tap), opening (it
/// trembles), reward (the prize is shown until a tap leaves for design mode).
/// </summary>
public class ChestLuckyDrawStateMachine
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

	public static void state_main_entry(UnityEngine.Object buffer)
	{
		GameEngine.m_chestLuckyDrawSystem.m_timer = 0;
		// -1 means no prize yet; drawPrize in the reward entry sets the real type.
		GameEngine.m_chestLuckyDrawSystem.m_prizeType = -1;
	}

	public static void state_main_exec(UnityEngine.Object buffer)
	{
		if(Input.GetMouseButtonDown(0))
		{
			GameEngine.m_chestLuckyDrawSystem.m_stateMachine.changeState(GameEngine.m_chestLuckyDrawSystem.m_stateOpening, null);
		}
	}

	public static void state_main_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_opening_entry(UnityEngine.Object buffer)
	{
		// The timer counts down once per exec call. Starting from 60, the 60th call brings it to 0
		// and the chest opens.
		GameEngine.m_chestLuckyDrawSystem.m_timer = ChestLuckyDrawSystem.CHEST_TREMBLE_FRAMES;
		GameEngine.m_audioSystem.playChestTremble();
	}

	public static void state_opening_exec(UnityEngine.Object buffer)
	{
		GameEngine.m_chestLuckyDrawSystem.m_timer--;
		// Using <= also ends the opening if the timer is already at or below zero on entry.
		if(GameEngine.m_chestLuckyDrawSystem.m_timer <= 0)
		{
			GameEngine.m_chestLuckyDrawSystem.m_stateMachine.changeState(GameEngine.m_chestLuckyDrawSystem.m_stateReward, null);
		}
	}

	public static void state_opening_exit(UnityEngine.Object buffer)
	{
	}

	// --------------------------------------------------------------------------

	public static void state_reward_entry(UnityEngine.Object buffer)
	{
		// This must come first, because showPrize and showPrizeObject both read the m_prizeType
		// that drawPrize sets.
		GameEngine.m_chestLuckyDrawSystem.drawPrize();

		GameEngine.m_audioSystem.playChestOpen();
		GameEngine.m_audioSystem.playChestGetItem();
		GameEngine.m_particleSystem.spawnChestOpen(Vector3.zero);

		GameEngine.m_chestLuckyDrawGUISystem.showPrize(GameEngine.m_chestLuckyDrawSystem.m_prizeType);
		GameEngine.m_chestLuckyDrawSystem.showPrizeObject();
	}

	public static void state_reward_exec(UnityEngine.Object buffer)
	{
		if(Input.GetMouseButtonDown(0))
		{
			// The draw is returned to idle before the engine leaves for design mode, so the reward
			// exit hides the prize preview.
			GameEngine.m_chestLuckyDrawSystem.m_stateMachine.changeState(GameEngine.m_chestLuckyDrawSystem.m_stateIdle, null);
			GameEngine.m_stateMachine.changeState(GameEngine.m_stateDesignMode, null);
			// Returning here stops the prize that was just hidden from being rotated.
			return;
		}

		// the prize turns like a highlighted shop item
		GameObject prizeObject = GameEngine.m_chestLuckyDrawSystem.m_prizeObject;
		if(prizeObject != null)
		{
			// The prize turns by the shop's speed on each exec call, so its spin follows the frame
			// rate.
			prizeObject.transform.Rotate(0.0f, GameEngine.m_shopSystem.m_highlightRotationSpeed, 0.0f);
		}
	}

	public static void state_reward_exit(UnityEngine.Object buffer)
	{
		GameEngine.m_chestLuckyDrawSystem.hidePrizeObject();
	}
}
