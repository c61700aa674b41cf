using UnityEngine;

/// <summary>
/// Coin sounds, on their own GameObject and AudioSource so they do not share a source with the
/// other effects. Played once when sound effects are on and the clip has been loaded.
/// </summary>
public class AudioMoneySystem
{
	public GameObject m_gameObject;
	public AudioSource m_audioSource;

	public AudioClip m_audioBuyWithCoins;
	public AudioClip m_audioClaimCoins;

	// ==========================================================================

	public AudioMoneySystem()
	{
		m_gameObject = new GameObject("AudioMoneySystem");
		m_audioSource = m_gameObject.AddComponent<AudioSource>();
	}

	// --------------------------------------------------------------------------

	void playClip(AudioClip clip)
	{
		if(!GameEngine.m_bAudioEffect || clip == null)
		{
			return;
		}

		m_audioSource.PlayOneShot(clip, 1.0f);
	}

	// --------------------------------------------------------------------------

	public void playBuyWithCoins() { playClip(m_audioBuyWithCoins); }
	public void playClaimCoins() { playClip(m_audioClaimCoins); }
}
