/*
 * Plays a crash clip on this object's AudioSource when collision speed passes a threshold, at
 * random pitch and speed-scaled volume.
 */
using UnityEngine;

public class AudioColliderSystem : MonoBehaviour
{

	public AudioClip audioCrash;
	private AudioSource source;
	private float lowPitchRange = .5f;
	private float highPitchRange = 1.5f;
	private float velToVol = 0.05f;
	private float velocityClipSplit = 20f;
	
	void Awake ()
	{
		source = GetComponent<AudioSource>();
	}
	
	void OnCollisionEnter (Collision coll)
	{
        // can't find Ausour source
        if (source == null)
			return;
		source.pitch = Random.Range (lowPitchRange, highPitchRange);
		float hitVol = coll.relativeVelocity.magnitude * velToVol;
        // Only speeds above 20 play, so volume exceeds 1.0: speed 25 gives 1.25; 30 and up caps at
        // 1.5.
        if (coll.relativeVelocity.magnitude > velocityClipSplit && GameEngine.m_bAudioEffect) {

            if (hitVol > 1.5f)
            {
                hitVol = 1.5f;
            }

            source.PlayOneShot (audioCrash, hitVol);

		}
	}
}
