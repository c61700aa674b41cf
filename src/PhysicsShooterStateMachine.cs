/*
 * Callbacks wired by PhysicsShooter.Init. Entering activate calls fire once, and the first
 * activate exec call sends the machine back to idle, so each activation yields one projectile. The
 * idle and deactivate callbacks do nothing.
 */
using System;
using UnityEngine;

public class  PhysicsShooterStateMachine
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
		PhysicsShooter physicsObject = ((GameObject)buffer).GetComponent<PhysicsShooter>();	
		physicsObject.fire();
	}
	public static void  state_activate_exec( UnityEngine.Object buffer )
	{
		PhysicsShooter physicsObject = ((GameObject)buffer).GetComponent<PhysicsShooter>();
		// The buffer passed is null. The idle callbacks never read their buffer.
		physicsObject.m_stateMachine.changeState( physicsObject.m_stateIdle , null);
	}
	public static void  state_activate_exit( UnityEngine.Object buffer )
	{
	}
	
	public static void  state_deactivate_entry( UnityEngine.Object buffer )
	{
	}
	public static void  state_deactivate_exec( UnityEngine.Object buffer )
	{
	}
	public static void  state_deactivate_exit( UnityEngine.Object buffer )
	{
	}	
	
}
