/*
 * Sets up a single motorised wheel. It fixes the connection directions, caps angular velocity at
 * the target rotation speed, points the three states at PhysicsWheelStateMachine handlers and
 * starts in idle. trigger stores an operation ID, which the activate handler reads to choose the
 * spin direction, and then forces the activate state.
 */
using UnityEngine;

public class PhysicsWheel : PhysicsObject
{
	public float m_targetRotationSpeed;

	public override void Init (int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{		
		// The caller's connection-direction arguments are replaced before base.Init sees them.
		primaryConnectionDirection = 1;
		secondaryConnectionDirection = 0;
		// This value serves both as the angular velocity cap below and as the joint's target speed
		// in the activate handler, so the cap always equals the driven speed.
		m_targetRotationSpeed = 20;

		base.Init (primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		transform.GetComponent<Rigidbody> ().maxAngularVelocity = m_targetRotationSpeed;

		m_stateIdle.m_lpfnEntry = PhysicsWheelStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = PhysicsWheelStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = PhysicsWheelStateMachine.state_idle_exit;
		
		m_stateActivate.m_lpfnEntry = PhysicsWheelStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec = PhysicsWheelStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit = PhysicsWheelStateMachine.state_activate_exit;
		
		m_stateDeactivate.m_lpfnEntry = PhysicsWheelStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsWheelStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsWheelStateMachine.state_deactivate_exit;

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry (gameObject);
	}

	public override void trigger(int operationID)
	{
		// this actually forces the wheel to run

		m_operationID = operationID;

		// m_operationID is stored before changeState because activate entry reads it to pick the
		// sign of the target velocity.
		m_stateMachine.changeState (m_stateActivate, gameObject);
	}
}
