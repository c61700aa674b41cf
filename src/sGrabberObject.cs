/*
 * Tracks one grabbing part's spring-joint connections and settings as a plain object referenced by
 * physics components. createGrabberConnection asks the designer system for a SpringJoint between
 * the owner and a target. It stores the joint in m_joints and the target's root in
 * m_grabbingObjects, and the collider event scripts check that root list to avoid duplicate
 * joints. filterRemovedGrabberConnection brings the two lists back in line after joints are
 * destroyed or lose their body, and removeAllGrabberConnection destroys every joint.
 * getGrabberObject finds the instance for a PhysicsObject by its primary type.
 */
using UnityEngine;
using System.Collections.Generic;

public class sGrabberObject
{
	public GameObject 	 m_owner;
	public int			 m_timerGrabbingAllowed;
	public int 			 m_durationGrabbingAllowed;
	/// <summary>
	/// Root GameObjects of grabbed targets, compared by reference. This list can disagree with
	/// m_joints until filterRemovedGrabberConnection runs.
	/// </summary>
	public List<GameObject> m_grabbingObjects;
	public List<SpringJoint> m_joints;

	public float	m_springFactor;
	public float	m_grabberConnectionBreakForce;
	public bool		m_bEnabledGrabberCollision;
	public bool		m_bGrabbing;
	public bool 	m_bGrabbingPlatformCollider;
	public Transform m_grabberTransform;
	
	public sGrabberObject(GameObject owner)
	{
		m_owner = owner;
		m_timerGrabbingAllowed = 0;
		m_durationGrabbingAllowed = 0;
		m_springFactor = 0.0f;
		m_grabberConnectionBreakForce = 0.0f;
		m_bEnabledGrabberCollision = false;
		m_bGrabbing = false;
		m_bGrabbingPlatformCollider = false;
		m_grabbingObjects = new List<GameObject>();
		m_joints = new List<SpringJoint>();
	}
	
	public void setOwner(GameObject owner)
	{
		m_owner = owner;
	}
	
	public void setGrabberTransform(Transform grabber)
	{
		m_grabberTransform = grabber;
	}
	
	public void setGrabbingEnabled(bool bEnabled)
	{
		m_bGrabbing = bEnabled;
	}
	
	public bool isGrabbingEnabled()
	{
		return m_bGrabbing;
	}
	
	public void setGrabbingPlatformCollider(bool bEnabled)
	{
		m_bGrabbingPlatformCollider = bEnabled;
	}
	
	public bool isGrabbingPlatformCollider()
	{
		return m_bGrabbingPlatformCollider;
	}
	
	public void setSpringFactor(float spring)
	{
		m_springFactor = spring;
	}
	
	public void setDurationGrabbingAllowed(int duration)
	{
		m_durationGrabbingAllowed = duration;
	}
	
	public void setGrabbingCollisionEnabled(bool bEnabled)
	{
		m_bEnabledGrabberCollision = bEnabled;
	}
	
	public void setGrabbingConnectionBreakForce(float breakForce)
	{
		m_grabberConnectionBreakForce = breakForce;
	}
	
	public bool checkGrabberConnected(GameObject target)
	{
		for(int i=0; i<m_grabbingObjects.Count; i++)
			if(m_grabbingObjects[i] == target)
				return true;

		return false;
	}
	
	public void removeGrabberConnection(GameObject obj)
	{
		m_grabbingObjects.Remove(obj);
	}

	public void removeAllGrabberConnection()
	{
		// GameObject.Destroy on a SpringJoint removes only that component, and Unity defers the
		// removal to the end of the frame.
		m_grabbingObjects.Clear();
		//remove previous joints
		for(int i=0; i<m_joints.Count; i++)
			GameObject.Destroy(m_joints[i]);
		m_joints.Clear();
	}
	
	public void createGrabberConnection(GameObject target, Vector3 pivot0, Vector3 pivot1)
	{
		float bounciness = 0.0f;
		
		// Joining the owner to itself is refused, and no joint or record is made.
		if(target == m_owner)
			return;

		SpringJoint joint = GameEngine.m_designerSystem.addSpringJoint(m_owner, target, pivot0, pivot1, m_springFactor, bounciness, m_bEnabledGrabberCollision, m_grabberConnectionBreakForce);
		m_joints.Add(joint);
		// The root is recorded rather than the target, because callers check connections against
		// collider roots.
		GameObject obj = target.transform.root.gameObject;
		m_grabbingObjects.Add(obj);
	}
	
	public void filterRemovedGrabberConnection()
	{
		//check if joints are still alive
		for(int i=0; i<m_joints.Count; i++)
		{
			if(m_joints[i] == null)
			{
				// Swap-remove: the last joint fills slot i, and i steps back so that joint is
				// checked too; order is not kept. Unity reports destroyed joints as null. Example:
				// [A, null, C] becomes [A, C], and C is tested at index 1.
				m_joints[i] = m_joints[m_joints.Count-1];
				m_joints.RemoveAt(m_joints.Count-1);
				i--;
			}
			else if(m_joints[i].connectedBody == null)
			{
				m_joints[i] = m_joints[m_joints.Count-1];
				m_joints.RemoveAt(m_joints.Count-1);
				i--;
			}
		}
		
		//check if stored joints are different from grabbed objects
		bool found = false;
		for(int i=0; i<m_grabbingObjects.Count; i++)
		{
			found = false;
			for(int j=0; j<m_joints.Count; j++)
			{
				if(m_joints[j].connectedBody == null)
					continue;
					
				if(m_grabbingObjects[i] == m_joints[j].connectedBody.transform.root.gameObject)
				{
					found = true;
					break;
				}
			}
			
			//the owner is on the attached joint list, but he does not exist. remove it
			if(found == false)
			{
				// A grabbed root with no live joint whose connected body shares that root is
				// dropped the same way.
				m_grabbingObjects[i] = m_grabbingObjects[m_grabbingObjects.Count-1];
				m_grabbingObjects.RemoveAt(m_grabbingObjects.Count-1);
				i--;
			}
		}
	}
	
	//=================================================================================================================
	public static sGrabberObject getGrabberObject(PhysicsObject phyObject)
	{
		sGrabberObject grabber = null;

		// Each listed type code picks the component holding the grabber; any other code gives
		// null.
		if(phyObject.m_primaryType == 5710)
			grabber = phyObject.GetComponent<PhysicsRopeHook>().m_grabber;
		else if(phyObject.m_primaryType == 5750)
			grabber = phyObject.GetComponent<PhysicsRopeLifeBuoy>().m_grabber;
		else if(phyObject.m_primaryType == 5700)
			grabber = phyObject.GetComponent<PhysicsGripperManual>().m_grabber;
		else if(phyObject.m_primaryType == 5701)
			grabber = phyObject.GetComponent<PhysicsPlier>().m_grabber;
		else if(phyObject.m_primaryType == 5800)
			grabber = phyObject.GetComponent<PhysicsSuctionCupManual>().m_grabber;
		else if(phyObject.m_primaryType == 5801)
			grabber = phyObject.GetComponent<PhysicsSuctionCupSemiAuto>().m_grabber;
		return grabber;		
	}
}
