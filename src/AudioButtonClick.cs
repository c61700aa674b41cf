using UnityEngine;

public class AudioButtonClick : MonoBehaviour {

    public AudioSource m_audioSource;
    public AudioClip m_audioClip;

    // Use this for initialization
    void Start () {
        m_audioSource = GetComponent<AudioSource>();

    // can't find Ausour source
	if (m_audioSource == null)
        {
            return;
        }

	// connect to
	m_audioSource.clip = m_audioClip;
	setPitch( 1.0f );
	setVolume( 1.0f );
	}
	
	public void setPitch(float pitchf)
	{
		// can't find Ausour source
		if (m_audioSource == null)
		{
			return;
		}

		m_audioSource.pitch = pitchf;
	}
	
	public void setVolume(float volumef)
	{
		// can't find Ausour source
		if (m_audioSource == null)
		{
			return;
		}
		
		m_audioSource.volume = volumef;
	}

	public void play()
    {
        // can't find Ausour source
        if (m_audioSource == null)
        {
            return;
        }

        // Each press gets a random pitch from half to one and a half times normal, so repeated
        // clicks vary; the pitch changes even when effects are off.
        float fpitch = UnityEngine.Random.Range(0.5f, 1.5f);
        
        setPitch( fpitch );




        // Playback is skipped entirely when the sound setting is off.
        if (GameEngine.m_bAudioEffect)
        {
            m_audioSource.Play();
        }
        
    }
}
