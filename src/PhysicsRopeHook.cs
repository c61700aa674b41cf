using UnityEngine;

/// <summary>
/// A hook on a rope ("Shoot" / "Remove"): the launched hook grabs what its grabber colliders touch
/// and holds it on the rope; removing lets go of the catch and the rope.
/// </summary>
public class PhysicsRopeHook : PhysicsRopeObject
{
	public sGrabberObject m_grabber;

	// --------------------------------------------------------------------------

	/// <summary>
	/// Connection directions are always replaced by 14 and 1. The grabber belongs to the end
	/// effector, so the spring joints hang the catch on the hook.
	/// </summary>
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		primaryConnectionDirection = 14;
		secondaryConnectionDirection = 1;

		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		setRopeMass(0.5f);
		setEndEffectorMass(0.5f);
		setFiringDuration(3);
		m_nShots = 1;

		m_grabber = new sGrabberObject(m_endEffectorObject);
		m_grabber.setGrabberTransform(m_endEffectorObject.transform);
		m_grabber.setSpringFactor(9000.0f);
		m_grabber.setGrabbingCollisionEnabled(true);
		m_grabber.setGrabbingConnectionBreakForce(10000.0f);
		m_grabber.setGrabbingPlatformCollider(false);
		m_grabber.setGrabbingEnabled(false);
	}

	// --------------------------------------------------------------------------

	public override void fire()
	{
		base.fire();

		m_grabber.removeAllGrabberConnection();
		m_grabber.setGrabbingEnabled(true);
	}

	public override void detachRope()
	{
		m_grabber.setGrabbingEnabled(false);
		m_grabber.removeAllGrabberConnection();

		base.detachRope();
	}
}
