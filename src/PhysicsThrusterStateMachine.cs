/*
 * One thrust pulse per trigger. Activate entry wakes the body, sets the ConstantForce's relative
 * force to a unit vector for m_direction scaled by the thrust force, speeds up the thruster sound
 * and emits one particle. The first activate exec call switches to deactivate. The deactivate exec
 * call zeroes the force and returns to idle, ready for the next trigger.
 */
using System;
using UnityEngine;


public class  PhysicsThrusterStateMachine
{
	public static void  state_idle_entry( UnityEngine.Object buffer )
	{
	}
	public static void  state_idle_exec( UnityEngine.Object buffer )
	{
	}
	public static void  state_idle_exit( UnityEngine.Object buffer )
	{
	}
	
	
	
	
	public static void  state_activate_entry( UnityEngine.Object buffer )
	{
		PhysicsThruster physicsObject = ((GameObject)buffer).GetComponent<PhysicsThruster>();
		
		Rigidbody rigidbody = physicsObject.GetComponent<Rigidbody>();
		rigidbody.WakeUp();
		
		ConstantForce constantForce = physicsObject.GetComponent<ConstantForce>();
		// If m_direction matches none of the four cases, relativeForce keeps what it held. After a
		// finished pulse that is zero, which the scaling below leaves at zero.
		if( physicsObject.m_direction == Direction_ID.Top )
		{
			constantForce.relativeForce = Vector3.up;
		}
		else if( physicsObject.m_direction == Direction_ID.Bottom )
		{
			constantForce.relativeForce = Vector3.down;
			
		}
		else if( physicsObject.m_direction == Direction_ID.Left )
		{
			constantForce.relativeForce = Vector3.left;
			
		}
		else if( physicsObject.m_direction == Direction_ID.Right )
		{
			constantForce.relativeForce = Vector3.right;
			
		}
		
		// Example: Right with a thrust force of 240 gives (240,0,0), applied in the body's local
		// frame because this is relativeForce.
		constantForce.relativeForce *= physicsObject.m_thrustForce;
		
		AudioThrusterSystem audioThrusterSystem = physicsObject.GetComponent<AudioThrusterSystem>();
		audioThrusterSystem.speedUpMotor();
		
		// This requires a Visual/Particle child holding a ParticleFx, and an AudioThrusterSystem
		// above, since neither lookup is null-checked.
		ParticleFx particleFx = physicsObject.transform.FindChild("Visual").FindChild("Particle").GetComponentInChildren<ParticleFx>();
		particleFx.EmitParticle(1);
	}
	public static void  state_activate_exec( UnityEngine.Object buffer )
	{
		PhysicsObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsObject>();
		
		physicsObject.m_stateMachine.changeState( physicsObject.m_stateDeactivate, buffer );
	}
	public static void  state_activate_exit( UnityEngine.Object buffer )
	{
	}
	
	public static void  state_deactivate_entry( UnityEngine.Object buffer )
	{
	}
	public static void  state_deactivate_exec( UnityEngine.Object buffer )
	{
		
		
		PhysicsObject physicsObject = ((GameObject)buffer).GetComponent<PhysicsObject>();
		
		ConstantForce constantForce = physicsObject.GetComponent<ConstantForce>();
		// Zeroing the force ends the pulse that the activate entry started.
		constantForce.relativeForce = Vector3.zero;
		
		
		// Returning to idle is what lets trigger start another pulse.
		physicsObject.m_stateMachine.changeState( physicsObject.m_stateIdle, buffer );
		

	}
	public static void  state_deactivate_exit( UnityEngine.Object buffer )
	{
	}	
	
}
