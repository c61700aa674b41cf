using UnityEngine;

/// <summary>
/// A burst emitter on a part's visual (the thruster's exhaust). Each EmitParticle adds particles
/// that live m_lifetime frames; a new burst renews the lifetime of those still alive.
/// </summary>
public class ParticleFx : MonoBehaviour
{
	public int m_lifetime = 30;

	public int m_particleCount;
	public int m_timer;

	// --------------------------------------------------------------------------

	public void EmitParticle(int count)
	{
		m_particleCount += count;
		m_timer = m_lifetime;
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		if(m_timer <= 0)
		{
			return;
		}

		m_timer--;

		if(m_timer == 0)
		{
			m_particleCount = 0;
		}
	}
}
