/*
 * Static callbacks for a rope parachute's idle, activate and deactivate states. Each callback gets
 * the owning GameObject as its buffer and looks up its PhysicsRopeParachute component. Entering
 * activate fires the rope. While the rope is firing, each activate exec call ramps up a drag force
 * on the end effector. Entering deactivate detaches the rope.
 */
using System;
using UnityEngine;

public class  PhysicsRopeParachuteStateMachine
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
		PhysicsRopeParachute physicsObject = ((GameObject)buffer).GetComponent<PhysicsRopeParachute>();
		
		physicsObject.fire();
	}
	public static void  state_activate_exec( UnityEngine.Object buffer )
	{
		PhysicsRopeParachute physicsObject = ((GameObject)buffer).GetComponent<PhysicsRopeParachute>();
		
		if( physicsObject.firing() )
		{
			GameObject endEffectorObject = physicsObject.getEndEffectorObject();
			Vector3 endEffectorObjectRootVelocity = endEffectorObject.transform.root.GetComponent<Rigidbody>().velocity;
			
			// The timer grows by 0.5 per exec call and is clamped at the duration. With a duration
			// of 5, it hits the cap after ten calls and stays there, so scaleLinear stops rising.
			physicsObject.m_accumulateParachuteForceTimer += 0.5f;
			if( physicsObject.m_accumulateParachuteForceTimer > physicsObject.m_accumulateParachuteForceDuration )
				physicsObject.m_accumulateParachuteForceTimer = physicsObject.m_accumulateParachuteForceDuration;
			
			float scaleLinear = physicsObject.m_accumulateParachuteForceTimer * physicsObject.m_inverse_accumulateParachuteForceDuration;
			
			// The force points against the root body's velocity. For example, velocity (0,-10,0)
			// with scaleLinear 0.5 and a max of 20 gives (0,100,0). The force is assigned rather
			// than added, so it is recomputed from the current velocity on every call.
			endEffectorObject.GetComponent<ConstantForce>().force = - endEffectorObjectRootVelocity * scaleLinear * physicsObject.m_accumulateParachuteForceMax;
			
			
		}
	}
	public static void  state_activate_exit( UnityEngine.Object buffer )
	{
	}
	
	public static void  state_deactivate_entry( UnityEngine.Object buffer )
	{
		
		PhysicsRopeParachute physicsObject = ((GameObject)buffer).GetComponent<PhysicsRopeParachute>();
		
		physicsObject.detachRope();
	}
	public static void  state_deactivate_exec( UnityEngine.Object buffer )
	{
		
	}
	public static void  state_deactivate_exit( UnityEngine.Object buffer )
	{
	}
}
