using UnityEngine;

/// <summary>
/// The gripper's closing and opening sounds. Each sound plays once on the part's AudioSource when
/// sound effects are on.
/// </summary>
public class AudioGripperSystem : MonoBehaviour
{
	public AudioSource m_audioSource;

	public AudioClip m_audioGrab;
	public AudioClip m_audioRelease;

	// --------------------------------------------------------------------------

	public void Start()
	{
		m_audioSource = GetComponent<AudioSource>();
		if(m_audioSource == null)
		{
			m_audioSource = gameObject.AddComponent<AudioSource>();
		}

		m_audioGrab = Resources.Load<AudioClip>("Audio/gripper_grab");
		m_audioRelease = Resources.Load<AudioClip>("Audio/gripper_release");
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

	public void playGrab() { playClip(m_audioGrab); }
	public void playRelease() { playClip(m_audioRelease); }
}
