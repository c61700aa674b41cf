/*
 * Sets up a train made of six wheel bodies that are driven by torque. Init fixes the connection
 * directions and finds the six wheel transforms under the root object. It raises each wheel's
 * angular velocity cap, points the idle, activate and deactivate states at static handlers in
 * PhysicsTrainStateMachine, and then starts the machine in idle. Those handlers read the wheel
 * transforms and m_transitionTimer stored on this component, so Init has to run before the state
 * machine executes.
 */
using UnityEngine;

public class PhysicsTrain : PhysicsObject
{
	public int m_transitionTimer;
	public int m_transitionDuration;
	public Transform m_transformMotor1;
	public Transform m_transformMotor2;
	public Transform m_transformMotor3;
	public Transform m_transformMotor4;
	public Transform m_transformMotor5;
	public Transform m_transformMotor6;
	public Transform m_transformMotor7;
	public Transform m_transformMotor8;

	public override void Init (int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{		
		// The caller's connection-direction arguments are overwritten here, so any values passed
		// in never reach base.Init.
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 0;

		base.Init (primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		// FindChild searches the direct children of the root object and gives null when a name is
		// absent, so a missing wheel makes the GetComponent calls below throw.
		m_transformMotor1 = transform.root.FindChild ("Wheel1");
		m_transformMotor2 = transform.root.FindChild ("Wheel2");
		m_transformMotor3 = transform.root.FindChild ("Wheel3");

		m_transformMotor4 = transform.root.FindChild ("Wheel1b");
		m_transformMotor5 = transform.root.FindChild ("Wheel2b");
		m_transformMotor6 = transform.root.FindChild ("Wheel3b");

		// Each wheel rigidbody is allowed up to 40 radians per second, well above Unity's default
		// cap, so the torque applied in the activate state is not clipped early.
		m_transformMotor1.GetComponent<Rigidbody> ().maxAngularVelocity = 40;
		m_transformMotor2.GetComponent<Rigidbody> ().maxAngularVelocity = 40;
		m_transformMotor3.GetComponent<Rigidbody> ().maxAngularVelocity = 40;
		m_transformMotor4.GetComponent<Rigidbody> ().maxAngularVelocity = 40;
		m_transformMotor5.GetComponent<Rigidbody> ().maxAngularVelocity = 40;
		m_transformMotor6.GetComponent<Rigidbody> ().maxAngularVelocity = 40;

		m_stateIdle.m_lpfnEntry = PhysicsTrainStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = PhysicsTrainStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = PhysicsTrainStateMachine.state_idle_exit;
		
		m_stateActivate.m_lpfnEntry = PhysicsTrainStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec = PhysicsTrainStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit = PhysicsTrainStateMachine.state_activate_exit;
		
		m_stateDeactivate.m_lpfnEntry = PhysicsTrainStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsTrainStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsTrainStateMachine.state_deactivate_exit;

		// The current state is set to idle before entry runs, and the GameObject becomes the
		// buffer that every handler casts back to find this component.
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry (gameObject);
	}
}
