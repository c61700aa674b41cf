/*
 * Fires a hook on a rope and pulls its owner toward wherever the hook lands. trigger with
 * ShootOneShot moves idle to activate, whose entry calls fire; fire launches or relaunches the
 * m_current_bullet end effector and shows the m_current_polyline line, which Update keeps aimed at
 * it. A hit on terrain, a platform or a boundary puts the machine into m_statePull; passing the
 * maximum length or a release sends it to deactivate, which reels the hook in. The hook and line
 * are created once, then hidden and reused.
 */
using UnityEngine;

public class PhysicsHastyRope : PhysicsShooter
{
	public PhysicsHastyRopeEndEffector m_current_bullet;
	public PhysicsHastyRopeLine3D m_current_polyline;
	public Material[] m_materials;
	public Color m_color;
		       
    /// <summary>
    /// Number of deactivate exec calls spent reeling in; Init overrides this default with 2.
    /// </summary>
    public int m_duration = 6;

	public float m_pullForce;
	/// <summary>
	/// The length is kept squared so it can be compared with sqrMagnitude.
	/// </summary>
	public float m_maxLengthSqr;

	public int m_timer;


	/// <summary>
	/// An extra state beyond the inherited three; Init creates it, and only the hook's collider
	/// script enters it.
	/// </summary>
	public State m_statePull;

	public override void Init(int primaryType, int secondaryType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		// The caller's connection directions are replaced.
		primaryConnectionDirection = 14;
		
		secondaryConnectionDirection = 1;
		base.Init(primaryType, secondaryType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);
		
		m_bInfinityShots = true;

		setShootingForce(5000);

		setShotFireOffset(1.0f);

		setShotFireOrientationOffset(Quaternion.identity);

		setPullForce(700.0f);

		// 60 units of rope, stored squared as 3600.
		setMaxLengthSqr(60.0f * 60.0f);

		setRopeColor(Color.black);

		setCurrentTimer(0);

		m_duration = 2;
		
		m_stateIdle.m_lpfnEntry = new State._lpfnState(PhysicsHastyRopeStateMachine.state_idle_entry);
		m_stateIdle.m_lpfnExec = new State._lpfnState(PhysicsHastyRopeStateMachine.state_idle_exec);
		m_stateIdle.m_lpfnExit = new State._lpfnState(PhysicsHastyRopeStateMachine.state_idle_exit);

		m_stateActivate.m_lpfnEntry = new State._lpfnState(PhysicsHastyRopeStateMachine.state_activate_entry);
		m_stateActivate.m_lpfnExec = new State._lpfnState(PhysicsHastyRopeStateMachine.state_activate_exec);
		m_stateActivate.m_lpfnExit = new State._lpfnState(PhysicsHastyRopeStateMachine.state_activate_exit);
	
		m_stateDeactivate.m_lpfnEntry = new State._lpfnState(PhysicsHastyRopeStateMachine.state_deactivate_entry);
		m_stateDeactivate.m_lpfnExec = new State._lpfnState(PhysicsHastyRopeStateMachine.state_deactivate_exec);
		m_stateDeactivate.m_lpfnExit = new State._lpfnState(PhysicsHastyRopeStateMachine.state_deactivate_exit);

		m_statePull = new State();
		m_statePull.m_lpfnEntry = new State._lpfnState(PhysicsHastyRopeStateMachine.state_pull_entry);
		m_statePull.m_lpfnExec = new State._lpfnState(PhysicsHastyRopeStateMachine.state_pull_exec);
		m_statePull.m_lpfnExit = new State._lpfnState(PhysicsHastyRopeStateMachine.state_pull_exit);

		m_stateMachine.m_prevState = null;
		m_stateMachine.m_currentState = m_stateIdle;
		m_stateMachine.entry(this.gameObject);
	}
	
	public virtual void setPullForce(float force)
	{
		m_pullForce = force;
	}
	
	public virtual void setMaxLengthSqr(float length)
	{
		m_maxLengthSqr = length;
	}
	
	public virtual void setRopeColor(Color color)
	{
		m_color = color;
	}

    public override void trigger(int operationID)
	{
		m_operationID = operationID;
		
		// While reloading, every trigger is ignored, including a release.
		if(!m_bShotReady)
		{
			return;
		}
		
		if(operationID == Shooter_ID.ShootOneShot)
		{
			if(m_stateMachine.m_currentState == m_stateIdle)
			{
			  // With m_bInfinityShots set, this check always passes; m_nShots is still decremented
			  // but clamped at 0.
			  if(m_nShots > 0 || m_bInfinityShots)
			  {
				m_stateMachine.changeState(m_stateActivate, this.gameObject);
				m_nShots--;
				if(m_nShots <= 0)
				{
					m_nShots = 0;
				}
				m_bShotReady = false;
				m_timerReload = m_durationReload;
			  }
			  //FIRE TO HOOK OBJECT
			}
		}
		else if(operationID == Shooter_ID.ShootRelease)
		{
			// A release only ends the flight, so a hook already in pull is not released here.
			// untrigger below goes to deactivate from any state.
			if(m_stateMachine.m_currentState == m_stateActivate)
			{
				m_stateMachine.changeState(m_stateDeactivate, this.gameObject);
			}
			//Release HOOK OBJECT
		}
	}
	public override GameObject fire()
	{
		// Reuse path: the hook from an earlier shot is reactivated and launched again rather than
		// spawned.
		if(m_current_bullet != null)
		{
			m_current_bullet.unfreeze();
			Quaternion visualRotation = this.transform.FindChild("Visual").transform.rotation;
			// The launch direction is the Visual child's rotation times the orientation offset,
			// which lets subclasses angle the shot.
			Quaternion finalAngleOrientation = visualRotation * m_shotFireOrientationOffset;
            m_current_bullet.transform.localRotation = finalAngleOrientation;

			// The hook starts m_shotFireOffset units along that direction; with the default of 1
			// it appears one unit from the shooter.
			m_current_bullet.transform.localPosition = (this.transform.position + m_current_bullet.transform.localRotation * Vector3.up * m_shotFireOffset);

			// The force acts along the same direction, scaled by m_shootingForce (5000 by
			// default).
			Vector3 hookForceVector = finalAngleOrientation * Vector3.up * m_shootingForce;
			Rigidbody hookRBody = m_current_bullet.GetComponent<Rigidbody>();
			hookRBody.AddForce(hookForceVector);
			AudioClipSystem audioFire = this.transform.root.GetComponent<AudioClipSystem>();
            if(audioFire != null)
			{
			 audioFire.playAudio();
			}
		}
		else
		{
		  // On the first shot the base class creates the projectile, which must carry a
		  // PhysicsHastyRopeEndEffector. Its master is the root object, so this component must sit
		  // on the root for the hook's collider to find it.
		  m_current_bullet = base.fire().GetComponent<PhysicsHastyRopeEndEffector>();
		  m_current_bullet.setMaster(this.transform.root.gameObject);
		}
		if(m_current_polyline == null)
		{
			// The line is built once under the root with 3 segments and a width of 0.15, using
			// m_color as it is now, so a colour set after the first shot is never applied.
			int segments = 3;
			float lineWidth = 0.15f;
			GameObject newLine3 = new GameObject();
			
			newLine3.transform.SetParent(this.transform.root);
			
			newLine3.transform.localPosition = Vector3.zero;
			
			newLine3.name = "LineObject";
			
		  m_current_polyline = newLine3.AddComponent<PhysicsHastyRopeLine3D>();

		  m_materials = new Material[]{Resources.Load<Material>("WaterMaterial")};
		  
		  m_current_polyline.createLine3D("HastyLine3D", Vector3.zero, Vector3.up * 1.0f, segments, lineWidth, m_materials, m_color);
		  
		}
		else
		{
			m_current_polyline.gameObject.SetActive(true);
		}
		
		// Every shot gives the line a fresh wobble amplitude.
		m_current_polyline.restartAnimation();
		// Both paths return null, so callers get no projectile from this override.
		return null;
	}

	public override void untrigger(int operationID)
	{
		m_operationID = operationID;
		if(m_operationID == Shooter_ID.ShootOneShot)
		{
			// Any untrigger of ShootOneShot reels the hook in, whatever the current state.
			m_stateMachine.changeState(m_stateDeactivate, this.gameObject);
		}
	}
    public virtual void Update()
	{
	  // Each frame, the line is stretched and turned toward the hook while it is visible.
	  if(m_current_polyline != null && m_current_bullet != null && m_current_polyline.isActiveAndEnabled)
	  {
	   m_current_polyline.setFacingToObject(m_current_bullet.gameObject);	
	  }
	}
}
