/*
 * Makes a grabber variant that reuses all of PhysicsGrabberManual's setup but binds its own state
 * handlers, all empty here.
 */
using UnityEngine;

public class PhysicsGrabberSemiAuto : PhysicsGrabberManual
{
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		// base.Init has already bound the manual handlers and run a deactivate entry with them.
		// The lines below rebind all three states and restart the machine, so deactivate entry
		// runs a second time, now with this class's handler.
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
		m_stateIdle.m_lpfnEntry = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_idle_entry);
		m_stateIdle.m_lpfnExec = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_idle_exec);
		m_stateIdle.m_lpfnExit = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_idle_exit);

		m_stateActivate.m_lpfnEntry = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_activate_entry);
		m_stateActivate.m_lpfnExec = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_activate_exec);
		m_stateActivate.m_lpfnExit = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_activate_exit);
	
		m_stateDeactivate.m_lpfnEntry = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_deactivate_entry);
		m_stateDeactivate.m_lpfnExec = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_deactivate_exec);
		m_stateDeactivate.m_lpfnExit = new State._lpfnState(PhysicsGrabberSemiAutoStateMachine.state_deactivate_exit);

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateDeactivate;
		m_stateMachine.entry(this.gameObject);
	}
}

/// <summary>
/// Although it derives from MonoBehaviour, it is used only through its static methods, which Init
/// binds as delegates.
/// </summary>
public class PhysicsGrabberSemiAutoStateMachine : MonoBehaviour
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

	public static void state_activate_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
	}	

	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{
	}
}
