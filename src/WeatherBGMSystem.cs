using UnityEngine;

/// <summary>
/// The looping ambience of the current weather; a weather without one (ionosphere, outer space)
/// is silent.
/// </summary>
public class WeatherBGMSystem : BGMSystem
{
	public AudioClip m_audioSunny;
	public AudioClip m_audioSunset;
	public AudioClip m_audioRainy;
	public AudioClip m_audioSnow;

	// ==========================================================================

	public WeatherBGMSystem()
	{
		m_audioSunny = Resources.Load<AudioClip>("Audio/weather_sunny");
		m_audioSunset = Resources.Load<AudioClip>("Audio/weather_sunset");
		m_audioRainy = Resources.Load<AudioClip>("Audio/weather_rainy");
		m_audioSnow = Resources.Load<AudioClip>("Audio/weather_snow");
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// weather is an EnvironmentSystem weather id (m_current_weather).
	/// </summary>
	public void playWeatherBGM(int weather)
	{
		AudioClip clip = null;

		switch(weather)
		{
		case EnvironmentSystem.ENVIRONMENT_SUNNY: clip = m_audioSunny; break;
		case EnvironmentSystem.ENVIRONMENT_SUNSET: clip = m_audioSunset; break;
		case EnvironmentSystem.ENVIRONMENT_RAINY: clip = m_audioRainy; break;
		case EnvironmentSystem.ENVIRONMENT_SNOW: clip = m_audioSnow; break;
		}

		if(clip == null)
		{
			stopAudio();
			return;
		}

		play(clip, true);
	}
}
