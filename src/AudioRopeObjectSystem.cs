using UnityEngine;

/// <summary>
/// The sounds of a rope part firing its end and letting the rope go. Each sound plays once on the
/// part's AudioSource when sound effects are on.
/// </summary>
public class AudioRopeObjectSystem : MonoBehaviour
{
	public AudioSource m_audioSource;

	public AudioClip m_audioLaunch;
	public AudioClip m_audioRelease;

	// --------------------------------------------------------------------------

	public void Start()
	{
		m_audioSource = GetComponent<AudioSource>();
		if(m_audioSource == null)
		{
			m_audioSource = gameObject.AddComponent<AudioSource>();
		}

		m_audioLaunch = Resources.Load<AudioClip>("Audio/rope_launch");
		m_audioRelease = Resources.Load<AudioClip>("Audio/rope_release");
	}

	// --------------------------------------------------------------------------

	void playClip(AudioClip clip)
	{
		if(!GameEngine.m_bAudioEffect)
		{
			return;
		}

		m_audioSource.PlayOneShot(clip, 1.0f);
	}

	// --------------------------------------------------------------------------

	public void playLaunch() { playClip(m_audioLaunch); }
	public void playRelease() { playClip(m_audioRelease); }
}
