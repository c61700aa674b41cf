/*
 * Turns the grabber into a gripper that grabs while active and lets go on command. trigger maps
 * operation 0 to activate and any other ID to deactivate. Activate clears old connections, opens a
 * grabbing window that closes after a fixed number of exec calls, and plays the grab clip and
 * sound. Deactivate drops all connections, disables grabbing and plays the release clip and sound.
 * The handlers reach everything through the PhysicsGripperManual on the buffer object.
 */
using UnityEngine;

public class PhysicsGripperManual : PhysicsGrabberManual
{
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		// The connection directions are overwritten here, so any values the caller passes are
		// ignored.
		primaryConnectionDirection = 4;

		secondaryConnectionDirection = 0;
		
		// base.Init creates m_grabber, so the grabber setters must come after this call.
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		m_grabber.setDurationGrabbingAllowed(12);

        m_grabber.setSpringFactor(9000.0f);
		
		m_grabber.setGrabbingCollisionEnabled(true);

		m_grabber.setGrabbingConnectionBreakForce(10000);

        m_grabber.setGrabbingPlatformCollider(false);

		m_animator = this.transform.FindChild("Visual").GetComponentInChildren<Animator>();

		m_stateIdle.m_lpfnEntry = new State._lpfnState(PhysicsGripperManualStateMachine.state_idle_entry);
		m_stateIdle.m_lpfnExec = new State._lpfnState(PhysicsGripperManualStateMachine.state_idle_exec);
		m_stateIdle.m_lpfnExit = new State._lpfnState(PhysicsGripperManualStateMachine.state_idle_exit);

		m_stateActivate.m_lpfnEntry = new State._lpfnState(PhysicsGripperManualStateMachine.state_activate_entry);
		m_stateActivate.m_lpfnExec = new State._lpfnState(PhysicsGripperManualStateMachine.state_activate_exec);
		m_stateActivate.m_lpfnExit = new State._lpfnState(PhysicsGripperManualStateMachine.state_activate_exit);
	
		m_stateDeactivate.m_lpfnEntry = new State._lpfnState(PhysicsGripperManualStateMachine.state_deactivate_entry);
		m_stateDeactivate.m_lpfnExec = new State._lpfnState(PhysicsGripperManualStateMachine.state_deactivate_exec);
		m_stateDeactivate.m_lpfnExit = new State._lpfnState(PhysicsGripperManualStateMachine.state_deactivate_exit);

		m_stateMachine.m_prevState = null;
		// Unlike the grabber base, the gripper starts in idle, whose handlers are empty, so
		// nothing grabs before the first trigger.
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(this.gameObject);
	}

	public override void trigger(int operationID)
	{
		m_operationID = operationID;
		
		if (operationID == 0)
		{
			// Activate entry clears every connection and restarts the window, so a repeated
			// trigger while already active does not request that transition again.
			if (m_stateMachine.m_currentState != m_stateActivate)
			{
				m_stateMachine.changeState(m_stateActivate, this.gameObject);
			}
		}
		// - release grabbed object
		else 
		{
			// In the same way, deactivate is requested only when the gripper is not already in it.
			if (m_stateMachine.m_currentState != m_stateDeactivate)
			{
				m_stateMachine.changeState(m_stateDeactivate, this.gameObject);
			}
		}
	}
}

public class PhysicsGripperManualStateMachine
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
		PhysicsGripperManual physicsScript = (buffer as GameObject).GetComponent <PhysicsGripperManual>();

		// The counter is reset before grabbing is enabled, so each activation gets the full
		// window.
		physicsScript.m_grabber.m_timerGrabbingAllowed = 0;

		// Connections from an earlier grab are dropped before a new grab starts.
		physicsScript.m_grabber.removeAllGrabberConnection();

		physicsScript.m_grabber.setGrabbingEnabled(true);
		physicsScript.m_animator.Play("Activate");
		// The audio component is optional; without it, the state change happens silently.
		AudioGripperSystem audio = physicsScript.GetComponent<AudioGripperSystem>();
		if(audio != null)
		{
			audio.playGrab();
		}
	}

	public static void state_activate_exec(UnityEngine.Object buffer)
    {
		PhysicsGripperManual physicsScript = (buffer as GameObject).GetComponent <PhysicsGripperManual>();

		// This counts exec calls. With the duration of 12 from Init, calls 1 to 12 raise the
		// counter to 12 and call 13 disables grabbing; connections already made are not removed
		// here.
		if(physicsScript.m_grabber.m_timerGrabbingAllowed < physicsScript.m_grabber.m_durationGrabbingAllowed)
		{
			physicsScript.m_grabber.m_timerGrabbingAllowed++;
		} 
		else
		{
			physicsScript.m_grabber.setGrabbingEnabled(false);
		}
	}

	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
		PhysicsGripperManual physicsScript = (buffer as GameObject).GetComponent<PhysicsGripperManual>();

		physicsScript.m_grabber.m_timerGrabbingAllowed = 0;
		
		// Removing every connection is what releases the held object.
		physicsScript.m_grabber.removeAllGrabberConnection();
		physicsScript.m_grabber.setGrabbingEnabled(false);
		physicsScript.m_animator.Play("Deactivate");
		AudioGripperSystem audio = physicsScript.GetComponent<AudioGripperSystem>();
		if(audio != null)
		{
			audio.playRelease();
		}
	}

	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{
	}
}
