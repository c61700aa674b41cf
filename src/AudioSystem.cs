/*
 * Plays the game's one-shot sound effects through a single AudioSource on a GameObject that the
 * constructor creates. The clips are fields filled in two stages: three start-up clips are loaded
 * by loadGameInitAudioFiles, and the rest are assigned from outside. Each play method passes its
 * clip to playClip, which skips the call when sound effects are off or the clip is still null. A
 * play call made before its clip is loaded is therefore silent rather than failing.
 */
using UnityEngine;

/// <summary>
/// The game's sound effects. Each play method plays its clip once through the AudioSource on this
/// system's own GameObject, when sound effects are on and the clip has been loaded.
/// </summary>
public class AudioSystem
{
	/// <summary>
	/// This GameObject only hosts m_audioSource. It is created in the constructor, so the instance
	/// must be constructed before any play call.
	/// </summary>
	public GameObject m_gameObject;
	public AudioSource m_audioSource;

	// Loaded at game init by loadGameInitAudioFiles.
	public AudioClip m_audioButtonClick;
	public AudioClip m_audioButtonClose;
	public AudioClip m_audioAnnouncement;

	// Loaded by AsyncResourcesLoader.ManualAsyncLoad.
	public AudioClip m_audioPlaceComponent;
	public AudioClip m_audioRemoveComponent;
	public AudioClip m_audioDestroyAllDesignedComponents;
	public AudioClip m_audioRotateComponent;
	public AudioClip m_audioWorldLevelSelection;
	public AudioClip m_audioControllerNormal;
	public AudioClip m_audioControllerButtonInput;
	public AudioClip m_audioItemSlideDisplay;
	public AudioClip m_audioCameraTracking;
	public AudioClip m_audioChestTremble;
	public AudioClip m_audioChestOpen;
	public AudioClip m_audioChestGetItem;
	public AudioClip m_audioWaterCollision;
	public AudioClip m_audioCoinPicked;
	public AudioClip m_audioBuyWithCoins;
	public AudioClip m_audioUndo;
	public AudioClip m_audioSaveCompleted;
	public AudioClip m_audioLoadCompleted;
	public AudioClip m_audioNotEnoughSpace;
	public AudioClip m_audioControllerSet;
	public AudioClip m_audioChangeController;
	public AudioClip m_audioNotification;
	public AudioClip m_audioCountDown;
	public AudioClip m_audioCountDownFinish;

	// ==========================================================================

	public AudioSystem()
	{
		m_gameObject = new GameObject("AudioSystem");
		// Every play method shares this one source. PlayOneShot layers clips rather than cutting
		// the current one off, so two effects triggered close together both sound.
		m_audioSource = m_gameObject.AddComponent<AudioSource>();
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The clips needed before the asynchronous load: the buttons of the start-up screens and the
	/// announcement.
	/// </summary>
	public void loadGameInitAudioFiles()
	{
		// Resources.Load returns null for a missing path. playClip then treats that clip as not
		// loaded and skips it.
		m_audioButtonClick = Resources.Load<AudioClip>("Audio/button_click");
		m_audioButtonClose = Resources.Load<AudioClip>("Audio/button_close");
		m_audioAnnouncement = Resources.Load<AudioClip>("Audio/announcement");
	}

	// --------------------------------------------------------------------------

	void playClip(AudioClip clip)
	{
		// Both checks run at play time. Turning m_bAudioEffect off silences later calls but does
		// not stop clips that are already playing.
		if(!GameEngine.m_bAudioEffect || clip == null)
		{
			return;
		}

		// A volume scale of 1.0 plays the clip at the source's own volume.
		m_audioSource.PlayOneShot(clip, 1.0f);
	}

	// --------------------------------------------------------------------------

	public void playButtonClick() { playClip(m_audioButtonClick); }
	public void playButtonClose() { playClip(m_audioButtonClose); }
	public void playAnnouncement() { playClip(m_audioAnnouncement); }

	/// <summary>
	/// Until these fields are assigned, the play methods below do nothing, with no error.
	/// </summary>
	public void playPlaceComponent() { playClip(m_audioPlaceComponent); }
	public void playRemoveComponent() { playClip(m_audioRemoveComponent); }
	public void playDestroyAllDesignedComponents() { playClip(m_audioDestroyAllDesignedComponents); }
	public void playRotateComponent() { playClip(m_audioRotateComponent); }
	public void playUndo() { playClip(m_audioUndo); }

	public void playItemSlideDisplay() { playClip(m_audioItemSlideDisplay); }
	public void playCameraTracking() { playClip(m_audioCameraTracking); }

	public void playControllerNormal() { playClip(m_audioControllerNormal); }
	public void playControllerSet() { playClip(m_audioControllerSet); }
	public void playChangeController() { playClip(m_audioChangeController); }

	public void playChestTremble() { playClip(m_audioChestTremble); }
	public void playChestOpen() { playClip(m_audioChestOpen); }
	public void playChestGetItem() { playClip(m_audioChestGetItem); }

	public void playWaterCollision() { playClip(m_audioWaterCollision); }
	public void playCoinPicked() { playClip(m_audioCoinPicked); }
	public void playBuyWithCoins() { playClip(m_audioBuyWithCoins); }

	public void playSaveCompleted() { playClip(m_audioSaveCompleted); }
	public void playLoadCompleted() { playClip(m_audioLoadCompleted); }
	public void playNotEnoughSpace() { playClip(m_audioNotEnoughSpace); }
	public void playNotification() { playClip(m_audioNotification); }

	// Played while Time.timeScale is 0; a one-shot does not depend on scaled time.
	public void playCountDown() { playClip(m_audioCountDown); }
	public void playCountDownFinish() { playClip(m_audioCountDownFinish); }
}
