/*
 * A part that launches projectile objects on command, limited by a shot count and by a reload
 * countdown measured in FixedUpdate ticks. Init zeroes every setting, wires the callbacks from
 * PhysicsShooterStateMachine, enters idle and shows the "Full" base model. A ShootOneShot trigger
 * switches to activate, whose entry calls fire to spawn and push a projectile, and then arms the
 * reload timer. FixedUpdate counts the timer down and sets m_bShotReady again at zero. The base
 * switches to the "Empty" model once the count runs out.
 */
using UnityEngine;


public class  PhysicsShooter : PhysicsObject
{
	/// <summary>
	/// Remaining shots. When m_bInfinityShots is true, this is not a limit, but it is still
	/// decremented and clamped at zero.
	/// </summary>
	public int m_nShots;
	public bool m_bInfinityShots;
	
	public float m_shootingForce;
	
	public float m_shotFireOffset;
	public Quaternion m_shotFireOrientationOffset;
	
	
	/// <summary>
	/// Ticks left before the next shot. After each shot it is reloaded from m_durationReload.
	/// </summary>
	public int m_timerReload;
	public int m_durationReload;	
	
	public bool m_bShotReady;
	
	public GameObject m_baseFull;
	public GameObject m_baseEmpty;
	

	public override void  Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0 )
	{
		base.Init(primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection );
		// Every firing parameter starts at zero, so the owner must set force, offsets, reload
		// duration and shots after Init, or shots spawn with no push.
		setShootingForce(0.0f);
		setShotFireOffset(0.0f);

		setShotFireOffset(0.0f);
		setShotFireOrientationOffset(Quaternion.identity);
		
		
		setCurrentTimer(0);
		setDuration(0);
		
		setShots(0);

	    m_stateIdle.m_lpfnEntry		= new State._lpfnState( PhysicsShooterStateMachine.state_idle_entry  ) ;
	    m_stateIdle.m_lpfnExec		= new State._lpfnState( PhysicsShooterStateMachine.state_idle_exec       ) ;
	    m_stateIdle.m_lpfnExit		= new State._lpfnState( PhysicsShooterStateMachine.state_idle_exit      ) ;
		
	    m_stateActivate.m_lpfnEntry	= new State._lpfnState( PhysicsShooterStateMachine.state_activate_entry    ) ;
	    m_stateActivate.m_lpfnExec	= new State._lpfnState( PhysicsShooterStateMachine.state_activate_exec     ) ;
	    m_stateActivate.m_lpfnExit	= new State._lpfnState( PhysicsShooterStateMachine.state_activate_exit    ) ;
		
	    m_stateDeactivate.m_lpfnEntry	= new State._lpfnState( PhysicsShooterStateMachine.state_deactivate_entry    ) ;
	    m_stateDeactivate.m_lpfnExec	= new State._lpfnState( PhysicsShooterStateMachine.state_deactivate_exec     ) ;
	    m_stateDeactivate.m_lpfnExit	= new State._lpfnState( PhysicsShooterStateMachine.state_deactivate_exit    ) ;
		
		
		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;	
		m_stateMachine.entry( gameObject );
		
		
		// FindChild returns null for a missing child, which the Full/Empty checks below handle.
		// "Visual" itself is dereferenced without a check.
		Transform visual = transform.FindChild( "Visual" );
		Transform full = visual.FindChild( "Full" );
		Transform empty = visual.FindChild( "Empty" );		

		if( full != null ) m_baseFull = visual.FindChild( "Full" ).gameObject;
		if( empty != null ) m_baseEmpty = visual.FindChild( "Empty" ).gameObject;
		
		changeBaseModelToFull();
	}
	

	
	public virtual void  setShots( int nShots )
	{
		m_nShots = nShots;
	}
	
	public virtual int  getShots( )
	{
		return m_nShots;
	}
	
	
	public virtual void  setCurrentTimer( int timer )
	{
		m_timerReload = timer;	
	}
	
	public virtual void  setDuration( int duration )
	{
		m_durationReload = duration;	
	}	
	
	public virtual void  setShootingForce( float force )
	{
		m_shootingForce = force;
	}	
	
	public virtual void  setShotFireOffset( float offset )
	{
		m_shotFireOffset = offset;
	}
	public virtual void  setShotFireOrientationOffset( Quaternion offset )
	{
		m_shotFireOrientationOffset = offset;
	}		
	
	public override void  trigger( int operationID )
	{
		m_operationID = operationID;
		
		// m_operationID is stored before this check, so it records even rejected commands. A
		// ShootRelease is also ignored while reloading.
		if( m_bShotReady == false ) return;
		
		
		if( Shooter_ID.ShootOneShot == operationID )
		{
			if( m_stateMachine.m_currentState != m_stateActivate )
			{
			
				// Example: with m_nShots 1, the shot fires, the count drops to 0 and the base
				// turns empty. With infinite shots and a count of 0, the count goes to -1 and is
				// clamped back to 0.
				if(m_nShots > 0 || m_bInfinityShots == true)
				{
					m_stateMachine.changeState( m_stateActivate, gameObject );
					
					m_nShots--;
					
					if(m_nShots<=0)
					{
						m_nShots = 0;
						changeBaseModelToEmpty();
					}
					
					m_bShotReady = false;
					// With m_durationReload 0, the next FixedUpdate drives the timer to -1, clamps
					// it to 0 and marks the shooter ready again.
					m_timerReload = m_durationReload;
				}
			}
		}
		else if( Shooter_ID.ShootRelease == operationID )
		{
				m_stateMachine.changeState( m_stateDeactivate, gameObject );
		}
	}
	
	public virtual void  changeBaseModelToFull(  )
	{
		if( m_baseFull != null ) m_baseFull.SetActive(true);
		if( m_baseEmpty != null ) m_baseEmpty.SetActive(false);
	}
	
	public virtual void  changeBaseModelToEmpty(  )
	{
		if( m_baseFull != null ) m_baseFull.SetActive(false);
		if( m_baseEmpty != null ) m_baseEmpty.SetActive(true);
	}	
	
	

	public virtual GameObject  fire()
	{
		GameObject subPrefab = GameEngine.getSubPrefabByType( m_primaryType );
		
		GameObject robotPhysics = (GameObject)Instantiate(subPrefab);
		
		// The shot's rotation is the Visual child's rotation composed with the orientation offset.
		// Its spawn point lies m_shotFireOffset units along that rotated up axis from the
		// shooter's position. The new object has no parent, so these local values act as world
		// values.
		Quaternion shotOrientation = transform.FindChild( "Visual" ).transform.rotation * m_shotFireOrientationOffset;
		robotPhysics.transform.localRotation = shotOrientation;
		robotPhysics.transform.localPosition = transform.position + robotPhysics.transform.localRotation * Vector3.up * m_shotFireOffset;;		
		
		
		// The push uses the same up axis. For example, identity orientation with m_shootingForce
		// 500 gives (0,500,0), passed to AddForce below.
		Vector3 shotForce = shotOrientation * Vector3.up * m_shootingForce;
		
		
		
		
		
		Rigidbody rigidbody = robotPhysics.GetComponent<Rigidbody>();
		rigidbody.AddForce( shotForce );
		
		GameEngine.m_worldLevelSystem.addExtraObject( robotPhysics );
		
		return robotPhysics;
	}
	public override void FixedUpdate () 
	{
		base.FixedUpdate();
		
		// Example: with m_durationReload 3, the ticks after a shot leave 2 and 1 (not ready), and
		// the third tick reaches 0 and sets ready.
		m_timerReload --;
		
		if(m_timerReload <=0)
		{
			m_bShotReady = true;
			m_timerReload = 0;
		}
		else
		{
			m_bShotReady = false;
		}
		
	}	
	
}
