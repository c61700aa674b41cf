/*
 * Holds the rope hook's state: the object it returns to, the object it is stuck on, and its pose
 * relative to that object. setHookedObject records the pose, and updateEndEffectorPosition
 * reapplies it on each pull step so a hook on a moving platform moves with it. The rope's states
 * call freeze, unfreeze and pullBack as the hook is launched, stopped and reeled in.
 */
using UnityEngine;

public class PhysicsHastyRopeEndEffector : MonoBehaviour
{
	public GameObject m_masterObject;

	public GameObject m_hookedObject;
	public bool m_bDynamicObjectUpdate;
	public Vector3 m_hookedOffsetPosition;
	public Quaternion m_hookedOffsetRotation;

	public void setMaster(GameObject master)
	{
		m_masterObject = master;
	}
	
	public void setHookedObject(GameObject target)
	{
		m_hookedObject = target;
		if(m_hookedObject == null)
		{
			m_bDynamicObjectUpdate = false;
			return;
		}
		// Only objects whose root is tagged PlatformCollider are followed; every other hit leaves
		// the hook fixed where it froze.
		if(m_hookedObject.transform.root.CompareTag("PlatformCollider"))
		{
			m_bDynamicObjectUpdate = true;
		}
		else
		{
			m_bDynamicObjectUpdate = false;
		}
		// The offsets are stored in the target's local frame, so reapplying them after the target
		// turns keeps the hook at the same spot on it.
		m_hookedOffsetRotation = Quaternion.Inverse(target.transform.rotation) * transform.rotation;
		m_hookedOffsetPosition = Quaternion.Inverse(target.transform.rotation) * (transform.position - target.transform.position);
	}
	
	public void setHookedOffset(Vector3 offsetPosition, Quaternion offsetRotation)
	{
	 m_hookedOffsetPosition = offsetPosition;
	 m_hookedOffsetRotation = offsetRotation;
	}
	
    public virtual void pullBack()
	{
		Vector3 distanceChangeVector = (m_masterObject.transform.position - transform.position);
		// Each call closes 80 percent of the remaining gap: 10 units becomes 2, then 0.4.
		transform.position += distanceChangeVector * 0.8f;
	}
	
	public virtual void removeConstantForce()
    {
		ConstantForce effector = GetComponent<ConstantForce>();
		if(effector != null)
		{
		  Destroy(effector);
		}
	}

	public virtual void freeze()
	{
		Rigidbody effector = GetComponent<Rigidbody>();
		effector.useGravity = false;
		effector.velocity = Vector3.zero;
		BoxCollider effectorCollider = GetComponentInChildren < BoxCollider >();
		// Turning off the collider stops further trigger callbacks while the hook is frozen.
		effectorCollider.enabled = false;
	}
	
    public virtual void unfreeze()
	{
		// The hook is hidden when a shot ends, so it is reactivated before physics is turned back
		// on.
		transform.gameObject.SetActive(true);
		Rigidbody effector = GetComponent<Rigidbody>();
		effector.useGravity = true;
		
		BoxCollider effectorCollider = GetComponentInChildren < BoxCollider >();
		effectorCollider.enabled = true;
	}
	
	public virtual void updateEndEffectorPosition()
	{
		// When following is off or the hook is cleared, the hook stays where it froze.
		if(!m_bDynamicObjectUpdate)
		{
			return;
		}
		
		if(m_hookedObject == null)
		{
			return;
		}
		
		transform.rotation = (m_hookedObject.transform.rotation * m_hookedOffsetRotation);
		transform.position = (m_hookedObject.transform.position + m_hookedObject.transform.rotation * m_hookedOffsetPosition);
	}
}
