using UnityEngine;

/// <summary>
/// A life buoy on a rope ("Shoot" / "Remove"): works like the hook, with a lighter, softer catch
/// that a person can hang on to.
/// </summary>
public class PhysicsRopeLifeBuoy : PhysicsRopeHook
{
	public override void Init(int primaryType, int physicsType, int direction, Vector3 relativeForce, int primaryConnectionDirection = 0, int secondaryConnectionDirection = 0)
	{
		base.Init(primaryType, physicsType, direction, relativeForce, primaryConnectionDirection, secondaryConnectionDirection);

		setEndEffectorMass(0.2f);

		m_grabber.setSpringFactor(3000.0f);
	}
}
