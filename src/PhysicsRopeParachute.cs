using UnityEngine;

/// <summary>
/// A parachute on a rope: once deployed, its end effector brakes against the carrier's velocity
/// with a force that ramps up to m_accumulateParachuteForceMax per unit of speed.
/// </summary>
public class PhysicsRopeParachute : PhysicsRopeObject
{
	/// <summary>
	/// The ramp: the timer grows by 0.5 per exec up to the duration; the inverse holds 1 / duration.
	/// </summary>
	public float m_accumulateParachuteForceTimer;
	public float m_accumulateParachuteForceDuration;
	public float m_inverse_accumulateParachuteForceDuration;
	public float m_accumulateParachuteForceMax;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Connection directions are always replaced by 14 and 1, as for the balloon.
	/// </summary>
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		primaryConnectionDirection = 14;
		secondaryConnectionDirection = 1;

		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		setRopeMass(0.5f);
		setEndEffectorMass(0.2f);
		setFiringDuration(3);
		m_nShots = 1;

		// Full braking after 20 exec steps: 10 / 0.5.
		m_accumulateParachuteForceTimer = 0.0f;
		m_accumulateParachuteForceDuration = 10.0f;
		m_inverse_accumulateParachuteForceDuration = 1.0f / m_accumulateParachuteForceDuration;
		m_accumulateParachuteForceMax = 10.0f;

		m_stateIdle.m_lpfnEntry = PhysicsRopeParachuteStateMachine.state_idle_entry;
		m_stateIdle.m_lpfnExec = PhysicsRopeParachuteStateMachine.state_idle_exec;
		m_stateIdle.m_lpfnExit = PhysicsRopeParachuteStateMachine.state_idle_exit;

		m_stateActivate.m_lpfnEntry = PhysicsRopeParachuteStateMachine.state_activate_entry;
		m_stateActivate.m_lpfnExec = PhysicsRopeParachuteStateMachine.state_activate_exec;
		m_stateActivate.m_lpfnExit = PhysicsRopeParachuteStateMachine.state_activate_exit;

		m_stateDeactivate.m_lpfnEntry = PhysicsRopeParachuteStateMachine.state_deactivate_entry;
		m_stateDeactivate.m_lpfnExec = PhysicsRopeParachuteStateMachine.state_deactivate_exec;
		m_stateDeactivate.m_lpfnExit = PhysicsRopeParachuteStateMachine.state_deactivate_exit;

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(gameObject);
	}
}
