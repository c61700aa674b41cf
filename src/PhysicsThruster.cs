/*
 * A thruster that pushes its own body with a constant force in short pulses. Init forces
 * connection directions to 11 and 4, sets the thrust force to 240, wires the
 * PhysicsThrusterStateMachine callbacks and enters idle. trigger acts only from idle, so a pulse
 * in progress is not restarted. Unlike the other parts, it does not record the operation ID.
 */
using UnityEngine;


public class  PhysicsThruster : PhysicsPropellerBase
{
	

	public override void  Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0 )
	{
		primaryConnectionDirection = 11;
		secondaryConnectionDirection = 4;
		
		base.Init(primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection );
		// 240 scales the unit direction vector chosen in the activate entry.
		setThrustForce(240.0f);
		
		
	    m_stateIdle.m_lpfnEntry		= new State._lpfnState( PhysicsThrusterStateMachine.state_idle_entry  ) ;
	    m_stateIdle.m_lpfnExec		= new State._lpfnState( PhysicsThrusterStateMachine.state_idle_exec       ) ;
	    m_stateIdle.m_lpfnExit		= new State._lpfnState( PhysicsThrusterStateMachine.state_idle_exit      ) ;
		
	    m_stateActivate.m_lpfnEntry	= new State._lpfnState( PhysicsThrusterStateMachine.state_activate_entry    ) ;
	    m_stateActivate.m_lpfnExec	= new State._lpfnState( PhysicsThrusterStateMachine.state_activate_exec     ) ;
	    m_stateActivate.m_lpfnExit	= new State._lpfnState( PhysicsThrusterStateMachine.state_activate_exit    ) ;
		
	    m_stateDeactivate.m_lpfnEntry	= new State._lpfnState( PhysicsThrusterStateMachine.state_deactivate_entry    ) ;
	    m_stateDeactivate.m_lpfnExec	= new State._lpfnState( PhysicsThrusterStateMachine.state_deactivate_exec     ) ;
	    m_stateDeactivate.m_lpfnExit	= new State._lpfnState( PhysicsThrusterStateMachine.state_deactivate_exit    ) ;
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;	
		m_stateMachine.entry( gameObject );
	}

	
	
	
	
	public override void  trigger( int operationID )
	{
		// Triggers arriving in activate or deactivate are dropped. Idle returns after the
		// deactivate exec call.
		if( m_stateMachine.m_currentState == m_stateIdle )
		{
			m_stateMachine.changeState( m_stateActivate, gameObject );
			return;
		}		
		

	}
}
