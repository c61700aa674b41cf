/*
 * Makes a hinge block that acts like PhysicsHingeManual but hands its states to
 * PhysicsHingeSemiAutoStateMachine, whose deactivate step puts the joint target back to neutral
 * instead of keeping the turn. Init runs the parent Init first, which wires the manual handlers
 * and enters idle, then overwrites the handlers and enters idle again with these ones. trigger
 * records the operation ID and switches to activate.
 */
using UnityEngine;

public class PhysicsHingeSemiAuto : PhysicsHingeManual
{
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		// The caller's connection directions are replaced before they reach the parent.
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 1;
		
		// call parent
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
		
		// configure states
		m_stateIdle.m_lpfnEntry = PhysicsHingeSemiAutoStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = PhysicsHingeSemiAutoStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = PhysicsHingeSemiAutoStateMachine.state_idle_exit;
		
		m_stateActivate.m_lpfnEntry = PhysicsHingeSemiAutoStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec = PhysicsHingeSemiAutoStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit = PhysicsHingeSemiAutoStateMachine.state_activate_exit;
		
		m_stateDeactivate.m_lpfnEntry = PhysicsHingeSemiAutoStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsHingeSemiAutoStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsHingeSemiAutoStateMachine.state_deactivate_exit;
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(this.gameObject);

        m_targetRotation = 0.0f;
	}
	
    override public void trigger(int operationID)
    {
        m_operationID = operationID;
        m_stateMachine.changeState(m_stateActivate, this.gameObject);
    }
}
