/*
 * A motorised wheel part. Init forces connection directions to 1 and 0, sets a target rotation
 * speed of 50, caps the rigidbody's max angular velocity at that speed, wires the
 * PhysicsSuperWheelStateMachine callbacks and enters idle. Every trigger records its operation ID
 * and switches to activate, whose entry reads the ID to choose the spin direction.
 */
using UnityEngine;


public class  PhysicsSuperWheel : PhysicsObject
{
	
	public float m_targetRotationSpeed;
	
	
	public override void  Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0 )
	{
		primaryConnectionDirection = 1;
		secondaryConnectionDirection = 0;
		// This is set before base.Init and used right after it as maxAngularVelocity. The activate
		// entry also uses it as the joint's target angular velocity.
		m_targetRotationSpeed =50.0f;
		
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection );
		transform.GetComponent<Rigidbody>().maxAngularVelocity = m_targetRotationSpeed;	
		
		
	    m_stateIdle.m_lpfnEntry		= new State._lpfnState( PhysicsSuperWheelStateMachine.state_idle_entry  ) ;
	    m_stateIdle.m_lpfnExec		= new State._lpfnState( PhysicsSuperWheelStateMachine.state_idle_exec       ) ;
	    m_stateIdle.m_lpfnExit		= new State._lpfnState( PhysicsSuperWheelStateMachine.state_idle_exit      ) ;
		
	    m_stateActivate.m_lpfnEntry	= new State._lpfnState( PhysicsSuperWheelStateMachine.state_activate_entry    ) ;
	    m_stateActivate.m_lpfnExec	= new State._lpfnState( PhysicsSuperWheelStateMachine.state_activate_exec     ) ;
	    m_stateActivate.m_lpfnExit	= new State._lpfnState( PhysicsSuperWheelStateMachine.state_activate_exit    ) ;
		
	    m_stateDeactivate.m_lpfnEntry	= new State._lpfnState( PhysicsSuperWheelStateMachine.state_deactivate_entry    ) ;
	    m_stateDeactivate.m_lpfnExec	= new State._lpfnState( PhysicsSuperWheelStateMachine.state_deactivate_exec     ) ;
	    m_stateDeactivate.m_lpfnExit	= new State._lpfnState( PhysicsSuperWheelStateMachine.state_deactivate_exit    ) ;
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;	
		m_stateMachine.entry( gameObject );
	}

	
	
	
	
	public override void  trigger( int operationID )
	{
		m_operationID = operationID;
		// There is no state check here, unlike the suction cups and thruster. m_operationID is
		// stored first because the activate entry reads it.
		m_stateMachine.changeState( m_stateActivate, gameObject );
	}
}
