using UnityEngine;

/// <summary>
/// A background audio player on its own GameObject. Fades are stepped by Update, a fixed amount
/// per frame, so they run the same while Time.timeScale is 0.
/// </summary>
public class BGMSystem
{
	public const int FADE_FRAMES = 60;

	public GameObject m_gameObject;
	public AudioSource m_audioSource;

	public float m_volume;
	public float m_targetVolume;

	// ==========================================================================

	public BGMSystem()
	{
		m_gameObject = new GameObject(GetType().Name);
		m_audioSource = m_gameObject.AddComponent<AudioSource>();

		m_volume = 1.0f;
		m_targetVolume = 1.0f;
		m_audioSource.volume = m_volume;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Replaces whatever is playing. A clip that is not loaded yet leaves the current one alone.
	/// </summary>
	public void play(AudioClip clip, bool loop)
	{
		if(clip == null)
		{
			return;
		}

		m_audioSource.Stop();
		m_audioSource.clip = clip;
		m_audioSource.loop = loop;
		m_audioSource.Play();
	}

	// --------------------------------------------------------------------------

	public void stopAudio()
	{
		m_audioSource.Stop();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Restarts from silence and rises to full volume over FADE_FRAMES frames.
	/// </summary>
	public void setFadeInEffect()
	{
		m_volume = 0.0f;
		m_targetVolume = 1.0f;
		m_audioSource.volume = m_volume;
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// Falls from the current volume to silence; calling it again while fading changes nothing.
	/// </summary>
	public void setFadeOutEffect()
	{
		m_targetVolume = 0.0f;
	}

	// --------------------------------------------------------------------------

	public void Update()
	{
		if(m_volume == m_targetVolume)
		{
			return;
		}

		float step = 1.0f / FADE_FRAMES;

		if(m_volume < m_targetVolume)
		{
			m_volume = Mathf.Min(m_volume + step, m_targetVolume);
		}
		else
		{
			m_volume = Mathf.Max(m_volume - step, m_targetVolume);
		}

		m_audioSource.volume = m_volume;
	}
}
