/*
 * Turns a physical collision on a grabbing part into a spring-joint connection. When contact
 * begins, the script finds the PhysicsObject above it and that object's grabber. It ignores the
 * part's own body and roots tagged as terrain, rescue point, boundary or water, and accepts
 * platform roots only when the grabber allows them. Platforms are joined at the midpoint between
 * grabber and collider. Anything else is joined at the first contact point, unless the grabber or
 * the body is already connected to it.
 */
using UnityEngine;

public class sGrabberColliderCollisionEvent :MonoBehaviour
{
	public sGrabberColliderCollisionEvent()
	{
	}
	
	private void grabObject(Collision collision)
	{
		//check nearby colliders for connectable colliders
		
		Collider colliderObject = collision.collider;
		GameObject obj = colliderObject.gameObject;
		GameObject rootObject = colliderObject.transform.root.gameObject;
			
		PhysicsObject phyObject = GetComponentInParent<PhysicsObject>();
		if(phyObject == null)
			return;
		
		if(phyObject.gameObject == obj)
			return;
			
		//don't connect to the terrain
		if(rootObject.tag == "TerrainCollider" || rootObject.tag == "RescuePointCollider" || rootObject.tag == "BoundaryCollider"  || rootObject.tag == "WaterCollider")
			return;
		
		//the owner object is the grabber
		sGrabberObject ownerObject = sGrabberObject.getGrabberObject(phyObject);
		// Object types that have no grabber give null here, so the collision is ignored.
		if(ownerObject == null)
			return;
		if(rootObject.tag == "PlatformCollider" &&  ownerObject.isGrabbingPlatformCollider() == false)
		   return;
		

		if(ownerObject.isGrabbingEnabled() && rootObject.tag == "PlatformCollider")
		{
			if(ownerObject.checkGrabberConnected(rootObject) == false)
			{
				//connect to platforms
				Vector3 pivot0 = colliderObject.transform.position - ownerObject.m_grabberTransform.position;
				// With the grabber at (0,0,0) and the collider at (4,0,0), pivot0 becomes (2,0,0)
				// and pivot1 becomes the world midpoint (2,0,0), which is then made local to the
				// collider's parent.
				Vector3 pivot1 = -pivot0;
				pivot0 *= 0.5f;
				pivot1 *= 0.5f;
				pivot1 += colliderObject.transform.position;
				pivot1 = obj.transform.parent.InverseTransformPoint(pivot1);
				GameObject parentObject = obj.transform.parent.gameObject;
				ownerObject.createGrabberConnection(parentObject, pivot0, pivot1);
				GameEngine.m_particleSystem.spawnSparks(ownerObject.m_grabberTransform.position);
			}
		}
		else if(ownerObject.isGrabbingEnabled())
		{
			//check if joints are still alive
			ownerObject.filterRemovedGrabberConnection();

			if(ownerObject.checkGrabberConnected(rootObject) == false)
			{
				if(phyObject.checkConnected(rootObject) == false)
				{
					// Both pivots are offsets to the first contact point, and the grabber-relative
					// one is passed first.
					Vector3 pivot0 = collision.contacts[0].point - colliderObject.transform.position;
					Vector3 pivot1 = collision.contacts[0].point - ownerObject.m_grabberTransform.position;
					ownerObject.createGrabberConnection(obj, pivot1, pivot0);
					GameEngine.m_particleSystem.spawnSparks(collision.contacts[0].point);
				}
			}
		}
	}
	
	void OnCollisionEnter(Collision collision) 
	{
		grabObject(collision);
	}
}
