using UnityEngine;

/// <summary>
/// Base of the propelled parts: holds the thrust that a part's states write into its
/// ConstantForce.
/// </summary>
public class PhysicsPropellerBase : PhysicsObject
{
	public float m_thrustForce;

	// --------------------------------------------------------------------------

	public virtual void setThrustForce(float force)
	{
		m_thrustForce = force;
	}
}
