// Statemachine

using UnityEngine;

public class PhysicsHotBalloonStateMachine
{
	// ********************************	
	// *** Idle state ***
	// ********************************
	public static void state_idle_entry(Object buffer)
	{
	}	
	public static void state_idle_exec(Object buffer)
	{
	}	
	public static void state_idle_exit(Object buffer)
	{
	}
	
	// ********************************	
	// *** Activate state ***
	// ********************************
	public static void state_activate_entry(Object buffer)
	{
		// Launch and lift are set once, on entry: fire runs first, then an upward force of
		// m_floating_force is handed to the end effector.
		PhysicsHotBalloon obj = ((GameObject)buffer).GetComponent<PhysicsHotBalloon>();
		obj.fire();

        Vector3 force = Vector3.up * obj.m_floating_force;
        obj.setEndEffectorConstantForce(force);
	}	
	public static void state_activate_exec(Object buffer)
	{
		// firing is called on every exec tick while the balloon is active. Nothing here leaves the
		// activate state, so the switch to deactivate comes from outside these handlers.
		PhysicsHotBalloon obj = ((GameObject)buffer).GetComponent<PhysicsHotBalloon>();
		obj.firing();
	}
	public static void state_activate_exit(Object buffer)
	{
	}	
	
	// ********************************	
	// *** Deactivate state ***
	// ********************************	
	public static void state_deactivate_entry(Object buffer)
	{
		// Entering deactivate releases the rope, which also plays the release sound through
		// PhysicsHotBalloon.detachRope.
		PhysicsHotBalloon obj = ((GameObject)buffer).GetComponent<PhysicsHotBalloon>();
		obj.detachRope();
	}	
	public static void state_deactivate_exec(Object buffer)
	{

	}	
	public static void state_deactivate_exit(Object buffer)
	{
	}
}
