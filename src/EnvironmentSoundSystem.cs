/*
 * Plays ambient sound clips through one AudioSource, which the constructor creates on a GameObject
 * of its own. playEnvironmentSoundFX asks getClip to turn an effect id into one of the clip
 * fields, then plays that clip once at full scale. Nothing in this class assigns the clip fields,
 * so an id stays silent until some other code sets its field. The global GameEngine.m_bAudioEffect
 * flag silences every id.
 */
using UnityEngine;

/// <summary>
/// The ambient sound effects of the scene (animals, traffic, sea, weather, calls for help). An id
/// from EnvironmentSystem's ENVIRONMENT_EFFECTS_ constants plays its clip once; an id without a
/// clip (the city ones) plays nothing.
/// </summary>
public class EnvironmentSoundSystem
{
	/// <summary>
	/// Created in the constructor and named "EnvironmentSoundSystem", so the sound source can be
	/// found in the scene hierarchy.
	/// </summary>
	public GameObject m_gameObject;
	/// <summary>
	/// The single source shared by every clip; PlayOneShot lets a new clip start while earlier ones
	/// are still playing, instead of cutting them off.
	/// </summary>
	public AudioSource m_audioSource;

	/// <summary>
	/// Each clip field matches exactly one case in getClip. Adding a sound needs both a field here
	/// and a case there, or its id returns null and stays silent.
	/// </summary>
	public AudioClip m_environment_effects_alarm_1;
	public AudioClip m_environment_effects_alarm_2;
	public AudioClip m_environment_effects_car_1;
	public AudioClip m_environment_effects_car_2;
	public AudioClip m_environment_effects_car_3;
	public AudioClip m_environment_effects_harbor_1;
	public AudioClip m_environment_effects_harbor_2;
	public AudioClip m_environment_effects_whale_1;
	public AudioClip m_environment_effects_whale_2;
	public AudioClip m_environment_effects_whale_3;
	public AudioClip m_environment_effects_thunder_1;
	public AudioClip m_environment_effects_thunder_2;
	public AudioClip m_environment_effects_thunder_3;
	public AudioClip m_environment_effects_wave_1;
	public AudioClip m_environment_effects_wave_2;
	public AudioClip m_environment_effects_wave_3;
	public AudioClip m_environment_effects_wave_4;
	public AudioClip m_environment_effects_help_1;
	public AudioClip m_environment_effects_help_2;
	public AudioClip m_environment_effects_help_3;
	public AudioClip m_environment_effects_help_4;
	public AudioClip m_environment_effects_dog_1;
	public AudioClip m_environment_effects_dog_2;
	public AudioClip m_environment_effects_cat_1;
	public AudioClip m_environment_effects_cat_2;
	public AudioClip m_environment_effects_ambulance_1;
	public AudioClip m_environment_effects_ambulance_2;
	public AudioClip m_environment_effects_mayday_1;
	public AudioClip m_environment_effects_mayday_2;
	public AudioClip m_environment_effects_mayday_3;
	public AudioClip m_environment_effects_park_1;
	public AudioClip m_environment_effects_park_2;
	public AudioClip m_environment_effects_park_3;
	public AudioClip m_environment_effects_park_4;
	public AudioClip m_environment_effects_park_5;

	// ==========================================================================

	public EnvironmentSoundSystem()
	{
		// Built at construction, so this class has to be created where Unity objects may be made;
		// GameEngine.Start does this.
		m_gameObject = new GameObject("EnvironmentSoundSystem");
		m_audioSource = m_gameObject.AddComponent<AudioSource>();
	}

	// --------------------------------------------------------------------------

	public void playEnvironmentSoundFX(int id)
	{
		// The clip is looked up before the flag is read, so an id with no clip costs only the
		// switch.
		AudioClip clip = getClip(id);

		// Play nothing when effects are switched off. Also skip a null clip, which comes from an
		// unlisted id or an unset field, rather than handing it to PlayOneShot.
		if(!GameEngine.m_bAudioEffect || clip == null)
		{
			return;
		}

		// A volume scale of 1.0 plays the clip at the source's own volume.
		m_audioSource.PlayOneShot(clip, 1.0f);
	}

	// --------------------------------------------------------------------------

	AudioClip getClip(int id)
	{
		// Case labels have to be compile-time constants, so every ENVIRONMENT_EFFECTS_ value used
		// here is a const. Two equal values would not compile, which keeps the mapping one id to
		// one field.
		switch(id)
		{
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_ALARM_1: return m_environment_effects_alarm_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_ALARM_2: return m_environment_effects_alarm_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_CAR_1: return m_environment_effects_car_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_CAR_2: return m_environment_effects_car_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_CAR_3: return m_environment_effects_car_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_HARBOR_1: return m_environment_effects_harbor_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_HARBOR_2: return m_environment_effects_harbor_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WHALE_1: return m_environment_effects_whale_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WHALE_2: return m_environment_effects_whale_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WHALE_3: return m_environment_effects_whale_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_THUNDER_1: return m_environment_effects_thunder_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_THUNDER_2: return m_environment_effects_thunder_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_THUNDER_3: return m_environment_effects_thunder_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WAVE_1: return m_environment_effects_wave_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WAVE_2: return m_environment_effects_wave_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WAVE_3: return m_environment_effects_wave_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_WAVE_4: return m_environment_effects_wave_4;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_HELP_1: return m_environment_effects_help_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_HELP_2: return m_environment_effects_help_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_HELP_3: return m_environment_effects_help_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_HELP_4: return m_environment_effects_help_4;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_DOG_1: return m_environment_effects_dog_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_DOG_2: return m_environment_effects_dog_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_CAT_1: return m_environment_effects_cat_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_CAT_2: return m_environment_effects_cat_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_AMBULANCE_1: return m_environment_effects_ambulance_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_AMBULANCE_2: return m_environment_effects_ambulance_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_MAYDAY_1: return m_environment_effects_mayday_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_MAYDAY_2: return m_environment_effects_mayday_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_MAYDAY_3: return m_environment_effects_mayday_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_PARK_1: return m_environment_effects_park_1;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_PARK_2: return m_environment_effects_park_2;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_PARK_3: return m_environment_effects_park_3;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_PARK_4: return m_environment_effects_park_4;
		case EnvironmentSystem.ENVIRONMENT_EFFECTS_PARK_5: return m_environment_effects_park_5;
		}

		// Any id without a case, such as the city effects, ends here and returns null, so
		// playEnvironmentSoundFX returns silently.
		return null;
	}
}
