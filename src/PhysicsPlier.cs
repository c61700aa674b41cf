using UnityEngine;

/// <summary>
/// A plier with the single button "Grab": it closes like the gripper (same grab window, spring and
/// sounds), holds for m_durationHold exec steps, then opens by itself, as the other one-button
/// parts return on their own.
/// </summary>
public class PhysicsPlier : PhysicsGripperManual
{
	public int m_timerHold;
	public int m_durationHold;

	// --------------------------------------------------------------------------

	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		// The same length as the semi-automatic suction cup's hold.
		m_durationHold = 3 * 8;
		m_timerHold = 0;

		m_stateActivate.m_lpfnExec = state_activate_exec;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Only "Grab" (operation 0) does anything, and only while the plier is open.
	/// </summary>
	public override void trigger(int operationID)
	{
		m_operationID = operationID;

		if(operationID == 0 && m_stateMachine.m_currentState != m_stateActivate)
		{
			m_timerHold = 0;
			m_stateMachine.changeState(m_stateActivate, gameObject);
		}
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The gripper's grab window, then the release once the hold is over.
	/// </summary>
	public static void state_activate_exec(UnityEngine.Object buffer)
	{
		PhysicsGripperManualStateMachine.state_activate_exec(buffer);

		PhysicsPlier physicsScript = (buffer as GameObject).GetComponent<PhysicsPlier>();
		physicsScript.m_timerHold++;
		if(physicsScript.m_timerHold >= physicsScript.m_durationHold)
		{
			physicsScript.m_stateMachine.changeState(physicsScript.m_stateDeactivate, buffer);
		}
	}
}
