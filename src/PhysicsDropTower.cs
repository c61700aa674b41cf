using UnityEngine;

/// <summary>
/// A drop tower in the level: its seat carriage, the child "Motor" with a ConstantForce, is lifted
/// for a while, let fall, and after a pause lifted again. Runs by itself from the start of the run.
/// </summary>
public class PhysicsDropTower : PhysicsObject
{
	/// <summary>
	/// Upward acceleration given to the carriage while lifting; more than gravity, so it rises.
	/// </summary>
	public const float LIFT_ACCELERATION = 12.0f;

	/// <summary>
	/// Exec steps left before the next change of state.
	/// </summary>
	public int m_transitionTimer;
	public Transform m_transformMotor;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Connection directions are always replaced by 4 and 0, as for the other rides.
	/// </summary>
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 0;

		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		m_transformMotor = transform.FindChild("Motor");

		m_stateIdle.m_lpfnExec = state_idle_exec;

		m_stateActivate.m_lpfnEntry = state_activate_entry;
		m_stateActivate.m_lpfnExec = state_countdown_exec;

		m_stateDeactivate.m_lpfnEntry = state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = state_countdown_exec;

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(gameObject);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Idle lasts one tick: the first exec starts lifting.
	/// </summary>
	public static void state_idle_exec(UnityEngine.Object buffer)
	{
		PhysicsDropTower physicsScript = (buffer as GameObject).GetComponent<PhysicsDropTower>();
		physicsScript.m_stateMachine.changeState(physicsScript.m_stateActivate, buffer);
	}

	/// <summary>
	/// Lifts the carriage for 120 to 239 exec ticks.
	/// </summary>
	public static void state_activate_entry(UnityEngine.Object buffer)
	{
		PhysicsDropTower physicsScript = (buffer as GameObject).GetComponent<PhysicsDropTower>();

		Rigidbody carriage = physicsScript.m_transformMotor.GetComponent<Rigidbody>();
		carriage.WakeUp();

		ConstantForce constantForce = physicsScript.m_transformMotor.GetComponent<ConstantForce>();
		constantForce.enabled = true;
		constantForce.force = Vector3.up * carriage.mass * LIFT_ACCELERATION;

		physicsScript.m_transitionTimer = Random.Range(120, 240);
	}

	/// <summary>
	/// Lets the carriage fall, then pauses 180 to 599 exec ticks before the next lift.
	/// </summary>
	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
		PhysicsDropTower physicsScript = (buffer as GameObject).GetComponent<PhysicsDropTower>();
		physicsScript.m_transformMotor.GetComponent<ConstantForce>().force = Vector3.zero;
		physicsScript.m_transitionTimer = Random.Range(180, 600);
	}

	/// <summary>
	/// Counts the timer down; at 0 lifting gives way to the fall and the pause to the next lift.
	/// </summary>
	public static void state_countdown_exec(UnityEngine.Object buffer)
	{
		PhysicsDropTower physicsScript = (buffer as GameObject).GetComponent<PhysicsDropTower>();

		physicsScript.m_transitionTimer--;
		if(physicsScript.m_transitionTimer <= 0)
		{
			if(physicsScript.m_stateMachine.m_currentState == physicsScript.m_stateActivate)
			{
				physicsScript.m_stateMachine.changeState(physicsScript.m_stateDeactivate, buffer);
			}
			else
			{
				physicsScript.m_stateMachine.changeState(physicsScript.m_stateActivate, buffer);
			}
		}
	}
}
