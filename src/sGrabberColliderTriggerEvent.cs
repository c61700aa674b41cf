/*
 * Performs the same grab as the collision script but for trigger colliders. It runs on both enter
 * and stay, so a grab is retried on every physics step while the colliders overlap. Once
 * connected, the grabber has recorded the collider's root, and checkGrabberConnected then blocks
 * further joints on later calls.
 */
using UnityEngine;

public class sGrabberColliderTriggerEvent :MonoBehaviour
{
	public sGrabberColliderTriggerEvent()
	{
	}
	
	private void grabObject(Collider colliderObject)
	{
		//check nearby colliders for connectable colliders
		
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
		if(ownerObject == null)
			return;
		
		if(rootObject.tag == "PlatformCollider" && ownerObject.isGrabbingPlatformCollider() == false)
			return;

		if(ownerObject.isGrabbingEnabled() && rootObject.tag == "PlatformCollider")
		{
			// Dead joints are pruned first, so a platform whose joint is gone can be grabbed
			// again.
			ownerObject.filterRemovedGrabberConnection();
			if(ownerObject.checkGrabberConnected(rootObject) == false)
			{
				//connect to platforms
				Vector3 pivot0 = colliderObject.transform.position - ownerObject.m_grabberTransform.position;
				// For the grabber at (0,0,0) and the collider at (4,0,0): pivot0 = (2,0,0), and
				// pivot1 = (-4,0,0)*0.5 + (4,0,0) = (2,0,0), the midpoint, later expressed in the
				// parent's local space.
				Vector3 pivot1 = -pivot0;
				pivot0 *= 0.5f;
				pivot1 *= 0.5f;
				pivot1 += colliderObject.transform.position;
				pivot1 = colliderObject.transform.parent.InverseTransformPoint(pivot1);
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
					// No contact point is available here, so both pivots are half the offset
					// between grabber and collider. With the same positions, pivot0 = (2,0,0) and
					// pivot1 = (-2,0,0).
					Vector3 pivot0 = colliderObject.transform.position - ownerObject.m_grabberTransform.position;
					Vector3 pivot1 = -colliderObject.transform.position + ownerObject.m_grabberTransform.position;
					pivot0 *= 0.5f;
					pivot1 *= 0.5f;
					ownerObject.createGrabberConnection(obj, pivot0, pivot1);
					GameEngine.m_particleSystem.spawnSparks(ownerObject.m_grabberTransform.position);
				}
			}
		}
	}
	
	void OnTriggerEnter(Collider colliderObject) 
	{
		grabObject(colliderObject);
	}
	
	void OnTriggerStay(Collider colliderObject) 
	{
		grabObject(colliderObject);
	}

	/// <summary>
	/// Leaving the trigger releases nothing; connections stay until their joints are gone.
	/// </summary>
	void OnTriggerExit(Collider colliderObject) 
	{                   
	}
}
