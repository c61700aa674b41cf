using UnityEngine;

/// <summary>
/// A ferris wheel in the level: a motor child "Motor" with a ConstantForce turns it by itself in
/// random bursts with pauses between them (PhysicsFerrisWheelManualStateMachine).
/// </summary>
public class PhysicsFerrisWheelManual : PhysicsObject
{
	/// <summary>
	/// Exec steps left before the next change of state.
	/// </summary>
	public int m_transitionTimer;
	public Transform m_transformMotor;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Connection directions are always replaced by 4 and 0, as for the train.
	/// </summary>
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 0;

		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		m_transformMotor = transform.FindChild("Motor");

		m_stateIdle.m_lpfnEntry = PhysicsFerrisWheelManualStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = PhysicsFerrisWheelManualStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = PhysicsFerrisWheelManualStateMachine.state_idle_exit;

		m_stateActivate.m_lpfnEntry = PhysicsFerrisWheelManualStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec = PhysicsFerrisWheelManualStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit = PhysicsFerrisWheelManualStateMachine.state_activate_exit;

		m_stateDeactivate.m_lpfnEntry = PhysicsFerrisWheelManualStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsFerrisWheelManualStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsFerrisWheelManualStateMachine.state_deactivate_exit;

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(gameObject);
	}
}
