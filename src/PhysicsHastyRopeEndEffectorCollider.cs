/*
 * Sits on a child of the rope's hook and turns trigger contact with terrain, platform or boundary
 * colliders into a hook. It freezes the end effector found in its parents, puts the owning rope
 * into its pull state and records the object that was hit.
 */
using UnityEngine;

public class PhysicsHastyRopeEndEffectorCollider : MonoBehaviour
{
	void OnTriggerEnter(Collider collideObject)
	{
		OnCollided(collideObject);
	}

	void OnTriggerStay(Collider collideObject)
	{
     OnCollided(collideObject);
	}

	void OnTriggerExit(Collider collideObject)
	{
	  PhysicsHastyRopeEndEffector physicsScript = GetComponentInParent<PhysicsHastyRopeEndEffector>();

	}
	
	void OnCollided(Collider collideObject)
	{
	  PhysicsHastyRopeEndEffector physicsScript = GetComponentInParent<PhysicsHastyRopeEndEffector>();

	  // Tags are read from the hit object's root, so a collider anywhere in a tagged hierarchy
	  // counts.
	  if(collideObject.transform.root.tag == "TerrainCollider" ||
	     collideObject.transform.root.tag == "PlatformCollider" ||
	     collideObject.transform.root.tag == "BoundaryCollider")
	  {
		physicsScript.freeze();
		
		PhysicsHastyRope hastyRopeMasterPhysicsObject = physicsScript.m_masterObject.GetComponent <PhysicsHastyRope>();
		
		hastyRopeMasterPhysicsObject.m_stateMachine.changeState(hastyRopeMasterPhysicsObject.m_statePull, hastyRopeMasterPhysicsObject.gameObject);
		
		// This is recorded after freeze, so the stored offset is taken at the frozen pose.
		physicsScript.setHookedObject(collideObject.transform.gameObject);
	  
		AudioClipSystem audioFire = this.transform.root.GetComponent<AudioClipSystem>();
            if(audioFire != null)
			{
			 audioFire.playAudio();
			}
	  }
	}	
}
