/*
 * A suction cup that grips only while commanded: GripperOn switches to activate, and any other
 * operation ID switches to deactivate. Init overrides the connection directions to 4 and 0
 * whatever the caller passes. It then configures the inherited m_grabber with a stiff spring and
 * the platform collider off, wires the PhysicsSuctionCupManualStateMachine callbacks and starts in
 * idle.
 */
using UnityEngine;


public class  PhysicsSuctionCupManual : PhysicsGrabberSemiAuto
{
	

	public override void  Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0 )
	{
		// These parameters are overwritten before base.Init runs, so the caller's values have no
		// effect.
		primaryConnectionDirection = 4;
		secondaryConnectionDirection = 0;
		
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection );
		
		// 3 * 8 = 24 is the grabbing-allowed duration. The manual state callbacks reset the grab
		// timer but never advance it.
		m_grabber.setDurationGrabbingAllowed( 3 * 8);
		// A spring factor of 9000, three times the semi-auto cup's 3000.
		m_grabber.setSpringFactor(9000.0f);
		m_grabber.setGrabbingCollisionEnabled(true);
		m_grabber.setGrabbingConnectionBreakForce( 10000.0f );
		m_grabber.setGrabbingPlatformCollider(false);
		
		
	    m_stateIdle.m_lpfnEntry		= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_idle_entry  ) ;
	    m_stateIdle.m_lpfnExec		= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_idle_exec       ) ;
	    m_stateIdle.m_lpfnExit		= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_idle_exit      ) ;
		
	    m_stateActivate.m_lpfnEntry	= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_activate_entry    ) ;
	    m_stateActivate.m_lpfnExec	= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_activate_exec     ) ;
	    m_stateActivate.m_lpfnExit	= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_activate_exit    ) ;
		
	    m_stateDeactivate.m_lpfnEntry	= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_deactivate_entry    ) ;
	    m_stateDeactivate.m_lpfnExec	= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_deactivate_exec     ) ;
	    m_stateDeactivate.m_lpfnExit	= new State._lpfnState( PhysicsSuctionCupManualStateMachine.state_deactivate_exit    ) ;
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;	
		m_stateMachine.entry( gameObject );
	}

	
	
	
	
	public override void  trigger( int operationID )
	{
		m_operationID = operationID;
		
		if( operationID == SuctionCup_ID.GripperOn )
		{
			// This guard stops a repeated GripperOn while active from re-entering activate, since
			// that entry drops every current connection.
			if( m_stateMachine.m_currentState != m_stateActivate )
				m_stateMachine.changeState( m_stateActivate, gameObject );
		}
		else
		{
			// Every ID other than GripperOn releases the grip. Re-entry is skipped when the cup is
			// already deactivated.
			if( m_stateMachine.m_currentState != m_stateDeactivate )
				m_stateMachine.changeState( m_stateDeactivate, gameObject );			
		}
	}
}
