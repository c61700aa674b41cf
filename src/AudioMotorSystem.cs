using UnityEngine;

/// <summary>
/// The running sound of a part's motor, on the part's AudioSource. speedUpMotor raises the pitch
/// to m_maxPitch; each physics step it falls back by m_pitchDecay, and the sound stops once it is
/// back at m_idlePitch.
/// </summary>
public class AudioMotorSystem : MonoBehaviour
{
	public AudioSource m_audioSource;

	public float m_idlePitch = 1.0f;
	public float m_maxPitch = 2.0f;
	public float m_pitchDecay = 0.02f;

	public float m_pitch;
	public bool m_bPlaying;

	// --------------------------------------------------------------------------

	public void Start()
	{
		m_audioSource = GetComponent<AudioSource>();
		if(m_audioSource == null)
		{
			m_audioSource = gameObject.AddComponent<AudioSource>();
		}

		m_audioSource.clip = Resources.Load<AudioClip>(getClipName());
		m_audioSource.loop = true;

		m_pitch = m_idlePitch;
		m_audioSource.pitch = m_pitch;
		m_bPlaying = false;
	}

	// --------------------------------------------------------------------------

	protected virtual string getClipName()
	{
		return "Audio/motor";
	}

	// --------------------------------------------------------------------------

	public void speedUpMotor()
	{
		m_pitch = m_maxPitch;
		m_audioSource.pitch = m_pitch;

		if(GameEngine.m_bAudioEffect && !m_bPlaying)
		{
			m_audioSource.Play();
			m_bPlaying = true;
		}
	}

	// --------------------------------------------------------------------------

	public void FixedUpdate()
	{
		if(!m_bPlaying)
		{
			return;
		}

		m_pitch = Mathf.Max(m_pitch - m_pitchDecay, m_idlePitch);
		m_audioSource.pitch = m_pitch;

		if(m_pitch == m_idlePitch)
		{
			m_audioSource.Stop();
			m_bPlaying = false;
		}
	}
}
