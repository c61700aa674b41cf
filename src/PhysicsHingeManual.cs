/*
 * Makes a hinge block that turns only when triggered. Init replaces its connection directions,
 * wires the idle, activate and deactivate states to PhysicsHingeManualStateMachine and starts in
 * idle. trigger stores the operation ID and switches to activate, where the state machine turns
 * the child joint's target rotation by one step whose sign comes from that ID.
 */
using UnityEngine;

public class PhysicsHingeManual : PhysicsObject
{
    public float m_targetRotation;


	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		// Whatever connection directions the caller passes are replaced before the base class sees
		// them.
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 1;
		
		// call parent
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
		
		// configure states
		m_stateIdle.m_lpfnEntry = PhysicsHingeManualStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = PhysicsHingeManualStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = PhysicsHingeManualStateMachine.state_idle_exit;
		
		m_stateActivate.m_lpfnEntry = PhysicsHingeManualStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec = PhysicsHingeManualStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit = PhysicsHingeManualStateMachine.state_activate_exit;
		
		m_stateDeactivate.m_lpfnEntry = PhysicsHingeManualStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsHingeManualStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsHingeManualStateMachine.state_deactivate_exit;
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(this.gameObject);

        m_targetRotation = 0.0f;
	}
	
    /// <summary>
    /// The operation ID has to be stored before the state change, because the activate entry it
    /// starts reads it to choose the step direction.
    /// </summary>
    override public void trigger(int operationID)
    {
        m_operationID = operationID;
        m_stateMachine.changeState(m_stateActivate, this.gameObject);
    }
}
