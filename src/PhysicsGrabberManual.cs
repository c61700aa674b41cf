/*
 * Sets up a manually driven grabber. Init builds an sGrabberObject bound to this object, finds the
 * Animator under the Visual child, binds each inherited state to a handler and starts the machine
 * in deactivate. Every handler here is empty, so the machine does nothing until a subclass rebinds
 * them.
 */
using UnityEngine;

public class PhysicsGrabberManual : PhysicsObject
{
	public sGrabberObject m_grabber;

	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		// The grabber is built after base.Init and before subclass Init code runs, because that
		// code configures it through m_grabber.
		m_grabber = new sGrabberObject(this.gameObject);

		m_grabber.setGrabberTransform(this.transform);

		m_grabber.setOwner(this.gameObject);

		// This needs a child named Visual with an Animator below it; subclass handlers play clips
		// on this animator.
		m_animator = this.transform.FindChild("Visual").GetComponentInChildren<Animator>();

		m_stateIdle.m_lpfnEntry = new State._lpfnState(PhysicsGrabberManualStateMachine.state_idle_entry);
		m_stateIdle.m_lpfnExec = new State._lpfnState(PhysicsGrabberManualStateMachine.state_idle_exec);
		m_stateIdle.m_lpfnExit = new State._lpfnState(PhysicsGrabberManualStateMachine.state_idle_exit);

		m_stateActivate.m_lpfnEntry = new State._lpfnState(PhysicsGrabberManualStateMachine.state_activate_entry);
		m_stateActivate.m_lpfnExec = new State._lpfnState(PhysicsGrabberManualStateMachine.state_activate_exec);
		m_stateActivate.m_lpfnExit = new State._lpfnState(PhysicsGrabberManualStateMachine.state_activate_exit);
	
		m_stateDeactivate.m_lpfnEntry = new State._lpfnState(PhysicsGrabberManualStateMachine.state_deactivate_entry);
		m_stateDeactivate.m_lpfnExec = new State._lpfnState(PhysicsGrabberManualStateMachine.state_deactivate_exec);
		m_stateDeactivate.m_lpfnExit = new State._lpfnState(PhysicsGrabberManualStateMachine.state_deactivate_exit);

		// The handlers are bound before entry, so entry runs the deactivate handler just assigned,
		// with no previous state recorded.
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateDeactivate;
		m_stateMachine.entry(this.gameObject);
	}	
}

public class PhysicsGrabberManualStateMachine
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
