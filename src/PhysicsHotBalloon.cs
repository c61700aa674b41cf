/*
 * Makes a rope-launched balloon. Init sets light rope and end-effector masses, a firing duration
 * of 3, a single shot and an upward float force of 150, then wires its states to
 * PhysicsHotBalloonStateMachine and enters idle. fire and detachRope extend the rope base
 * behaviour with launch and release sounds taken from an AudioRopeObjectSystem on the same object.
 */
using UnityEngine;

public class PhysicsHotBalloon : PhysicsRopeObject
{

    public float m_floating_force;

	public override void Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		// Caller-supplied connection directions are overridden here.
		primaryConnectionDirection = 14;
		secondaryConnectionDirection = 1;
		
		// call parent
		base.Init (primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
		
		// set mass of rope and end effector 
        setRopeMass(0.5f);
        setEndEffectorMass(0.2f);

        // set duration
		setFiringDuration(3);
		
		// set number of shots
		m_nShots = 1;

        // The state machine applies this straight up on the end effector when the activate state
        // begins.
        m_floating_force = 150.0f;
		
		// configure states
		m_stateIdle.m_lpfnEntry 	= PhysicsHotBalloonStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec 		= PhysicsHotBalloonStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit 		= PhysicsHotBalloonStateMachine.state_idle_exit;
		
		m_stateActivate.m_lpfnEntry = PhysicsHotBalloonStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec 	= PhysicsHotBalloonStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit 	= PhysicsHotBalloonStateMachine.state_activate_exit;
		
		m_stateDeactivate.m_lpfnEntry = PhysicsHotBalloonStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsHotBalloonStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsHotBalloonStateMachine.state_deactivate_exit;
		
		// init statemachine
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(this.gameObject);
	}
	
	public override void fire()
	{
		// The base launch runs first, then the launch sound plays.
		base.fire ();

        AudioRopeObjectSystem audio = GetComponent<AudioRopeObjectSystem>();
        
        audio.playLaunch();
	}
	
	public override void detachRope()
	{
		base.detachRope();

        AudioRopeObjectSystem audio = GetComponent<AudioRopeObjectSystem>();

        audio.playRelease();
	}
}
