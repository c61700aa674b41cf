/*
 * Supplies the hasty rope's state handlers, each reading PhysicsHastyRope from the buffer object.
 * Activate fires the hook and watches its distance. Deactivate freezes the hook and reels it back
 * over m_duration exec calls before switching to idle, and its exit hides the hook and line. Pull
 * drags the owner's rigidbody toward the hook on each exec call and, for a hook on a platform,
 * pushes the platform the other way; leaving pull unhooks the end effector.
 */
using UnityEngine;

public class PhysicsHastyRopeStateMachine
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
		PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();
		// fire keeps the hook in m_current_bullet, which the exec handlers below read.
		physicsScript.fire();
	}

	public static void state_activate_exec(UnityEngine.Object buffer)
	{
		PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();
				
		// This ends a shot that flies past m_maxLengthSqr without a hit; with the default of 3600
		// that is 60 units.
		if((physicsScript.m_current_bullet.transform.position - physicsScript.transform.position).sqrMagnitude >= physicsScript.m_maxLengthSqr)
		{
			physicsScript.m_stateMachine.changeState(physicsScript.m_stateDeactivate, buffer);
		}
	}

	public static void state_activate_exit(UnityEngine.Object buffer)
	{
	}

	public static void state_deactivate_entry(UnityEngine.Object buffer)
	{
	 PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();
	 if(physicsScript.m_current_bullet != null)
	 {
	  // Freezing stops the hook and disables its collider, so it cannot hook while being reeled
	  // in.
	  physicsScript.m_current_bullet.freeze();
	 }
	 if(physicsScript.m_current_polyline != null)
	 {
	  physicsScript.m_current_polyline.restartAnimation();
	 }
	 // With the default duration of 2, exec pulls the hook back twice, leaving 4 percent of the
	 // gap, then switches to idle.
	 physicsScript.m_timer = physicsScript.m_duration;
	}

	public static void state_deactivate_exec(UnityEngine.Object buffer)
	{
	 PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();
	 
	 if(physicsScript.m_current_bullet != null)
	 {
		physicsScript.m_current_bullet.pullBack();
	 }
	  physicsScript.m_timer--;
	  if(physicsScript.m_timer <= 0)
	  {
		physicsScript.m_stateMachine.changeState(physicsScript.m_stateIdle, buffer);
		return;
	  }
	}

	public static void state_deactivate_exit(UnityEngine.Object buffer)
	{
	 PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();
	 if(physicsScript.m_current_bullet != null)
	 {
		// The hook and line are hidden rather than destroyed, and the next fire reactivates both.
		physicsScript.m_current_bullet.gameObject.SetActive(false);
	 }
	 if(physicsScript.m_current_polyline != null)
	 {
		physicsScript.m_current_polyline.gameObject.SetActive(false);
	 }
	}
	
	public static void state_pull_entry(UnityEngine.Object buffer)
	{
	}
	
	public static void state_pull_exec(UnityEngine.Object buffer)
	{
	  PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();

		PhysicsHastyRopeEndEffector endEffector = physicsScript.m_current_bullet;
		endEffector.updateEndEffectorPosition();
		// Only the direction is kept, so the force is m_pullForce (700 by default) at any
		// distance.
		Vector3 distanceChange = (endEffector.transform.position - physicsScript.transform.position);
		distanceChange.Normalize();
		distanceChange *= physicsScript.m_pullForce;

		physicsScript.m_rigidBody.AddForce(distanceChange);
		// An equal and opposite force goes to the rigidbody on the hooked collider's parent, so a
		// platform is drawn toward the owner.
		if(endEffector.m_bDynamicObjectUpdate && endEffector.m_hookedObject != null)
		{
			Rigidbody hookedRigidBody = endEffector.m_hookedObject.transform.parent.GetComponent<Rigidbody>();
			hookedRigidBody.AddForce(-distanceChange);
		}
	}

	public static void state_pull_exit(UnityEngine.Object buffer)
	{
		PhysicsHastyRope physicsScript = (buffer as GameObject).GetComponent<PhysicsHastyRope>();
		// Clearing the hooked object also stops following, so the hook stays where it is during
		// deactivate.
		physicsScript.m_current_bullet.setHookedObject(null);
	}	
}
