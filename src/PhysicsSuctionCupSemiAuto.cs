/*
 * A suction cup that grips for a limited time on a single command. GripperOn enters activate, and
 * the state machine itself falls back to deactivate when the grab timer runs out. Init matches the
 * manual cup, with connection directions forced to 4 and 0, except for a softer spring of 3000 and
 * the platform collider switched on. There is no release command: trigger only records any other
 * ID and leaves the state as it is.
 */
using UnityEngine;


public class  PhysicsSuctionCupSemiAuto : PhysicsGrabberSemiAuto
{
	

	public override void  Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0 )
	{
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 0;
		
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection );
		
		// 3 * 8 = 24 is the number of activate exec calls the grip lasts, counted by the semi-auto
		// state machine.
		m_grabber.setDurationGrabbingAllowed( 3 * 8);
		m_grabber.setSpringFactor(3000.0f);
		m_grabber.setGrabbingCollisionEnabled(true);
		m_grabber.setGrabbingConnectionBreakForce( 10000.0f );
		m_grabber.setGrabbingPlatformCollider(true);
		
		
	    m_stateIdle.m_lpfnEntry		= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_idle_entry  ) ;
	    m_stateIdle.m_lpfnExec		= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_idle_exec       ) ;
	    m_stateIdle.m_lpfnExit		= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_idle_exit      ) ;
		
	    m_stateActivate.m_lpfnEntry	= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_activate_entry    ) ;
	    m_stateActivate.m_lpfnExec	= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_activate_exec     ) ;
	    m_stateActivate.m_lpfnExit	= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_activate_exit    ) ;
		
	    m_stateDeactivate.m_lpfnEntry	= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_deactivate_entry    ) ;
	    m_stateDeactivate.m_lpfnExec	= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_deactivate_exec     ) ;
	    m_stateDeactivate.m_lpfnExit	= new State._lpfnState( PhysicsSuctionCupSemiAutoStateMachine.state_deactivate_exit    ) ;
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;	
		m_stateMachine.entry( gameObject );
	}

	
	
	public override void  trigger( int operationID )
	{
		m_operationID = operationID;
		
		if( operationID == SuctionCup_ID.GripperOn )
		{
			// GripperOn is ignored while already active, so a running grab countdown is not
			// restarted.
			if( m_stateMachine.m_currentState != m_stateActivate )
				m_stateMachine.changeState( m_stateActivate, gameObject );
		}
	}
}
