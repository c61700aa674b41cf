using UnityEngine;

public class AudioClipSystem : MonoBehaviour {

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
        setPitch(1.0f);
        setVolume(1.0f);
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



    /// <summary>
    /// Does nothing beyond the missing-source check.
    /// </summary>
    public void FixedUpdate () {

        // can't find Ausour source
        if (m_audioSource == null)
        {
            return;
        }

    }

    public void playAudio()
    {
        // can't find Ausour source
        if (m_audioSource == null)
        {
            return;
        }

        // Stopping first restarts the clip from the beginning when it is triggered again while
        // still playing.
        m_audioSource.Stop();

        // A narrower range than button clicks, 0.8 to 1.4, keeps object sounds closer to their
        // normal pitch.
        float randomValue = UnityEngine.Random.Range(0.8f, 1.4f);
        setPitch(randomValue);

        if (GameEngine.m_bAudioEffect)
        {
            m_audioSource.Play();
        }

    }

}
