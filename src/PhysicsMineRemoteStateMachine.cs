using UnityEngine;

/// <summary>
/// Handlers of the mine remote. Activate fires one mine on entry and stays until the button is let
/// go (untrigger 0 returns to idle), so one press lays one mine. Deactivate (the release operation)
/// sets off every mine laid, then goes back to idle.
/// </summary>
public class PhysicsMineRemoteStateMachine
{
	public static void state_idle_entry(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_idle_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_entry(UnityEngine.Object buffer)
	{
		PhysicsMineRemote physicsObject = ((GameObject)buffer).GetComponent<PhysicsMineRemote>();
		physicsObject.fire();
	}

	public static void state_activate_exec(UnityEngine.Object buffer)
	{
	}

	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
		PhysicsMineRemote physicsObject = ((GameObject)buffer).GetComponent<PhysicsMineRemote>();
		physicsObject.activateBullet();
	}

	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
		PhysicsMineRemote physicsObject = ((GameObject)buffer).GetComponent<PhysicsMineRemote>();
		physicsObject.m_stateMachine.changeState(physicsObject.m_stateIdle, buffer);
	}

	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{
	}
}
