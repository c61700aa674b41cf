/*
 * Loads audio clips from Resources on coroutines, doing a few loads per frame so no single frame
 * carries all of them. One path keeps two parallel lists: Init creates them,
 * addResourcesFileFromListTyped appends a name and a slot together, and beginAsyncLoad loads one
 * name per frame into the matching slot before endAsyncLoad logs the pairs. The other path,
 * started by Load, runs ManualAsyncLoad, which stores clips from fixed paths straight into fields
 * of the static GameEngine audio systems. Each Resources.Load call is itself synchronous; only the
 * yields between calls spread the work.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AsyncResourcesLoader : MonoBehaviour {

    public class _audioClipData
    {
        public AudioClip m_data;
    }

    /// <summary>
    /// Parallel to m_buffers: entry i here is the Resources path whose clip ends up in
    /// m_buffers[i].
    /// </summary>
    public List<string> m_fileNames;
    public List<AudioClip> m_buffers;

    public AsyncResourcesLoader()
    {
    }

    /// <summary>
    /// Replaces both lists with empty ones, dropping anything queued so far; the add method relies
    /// on the lists existing.
    /// </summary>
    public void Init()
    {
        m_fileNames = new List<string>();
        m_buffers = new List<AudioClip>();
    }

    public void addResourcesFile()
    {
    }

    /// <summary>
    /// Appends to both lists in one step, which keeps the name and the slot at the same index. The
    /// clip passed in only fills the slot; loading later overwrites the list entry, so the caller's
    /// own variable never receives the loaded clip.
    /// </summary>
    public void addResourcesFileFromListTyped(string fileName ,AudioClip destinationHandler )
    {
        m_fileNames.Add(fileName);
        m_buffers.Add(destinationHandler);
    }

    public IEnumerator beginAsyncLoad()
    {
        string fileName = string.Empty;

        System.Type type = null;


        // The loop is bounded by m_buffers.Count but reads m_fileNames[i], relying on the add
        // method having grown both lists equally. Three queued names load on three frame steps and
        // endAsyncLoad runs on the fourth; with none queued it runs at once on the first step.
        for(int i = 0; i < m_buffers.Count; ++i)
        {
            fileName = m_fileNames[i];

            // Resources.Load returns null when nothing exists at that path, so a bad name leaves a
            // null slot rather than throwing.
            m_buffers[i] = Resources.Load<AudioClip>(fileName);
            yield return null;
        }

        endAsyncLoad();
    }

    public void endAsyncLoad()
    {
        // Writes each path beside whatever its slot now holds, which makes a missing clip visible
        // next to its name.
        for(int i = 0; i < m_buffers.Count; ++i)
        {
            Debug.Log(m_fileNames[i] + ", " + m_buffers[i]);
        }

        // Reads a field that ManualAsyncLoad fills, not one this list path sets, so its value
        // depends on whether that coroutine has already loaded "Audio/attach".
        Debug.Log(GameEngine.m_audioSystem.m_audioPlaceComponent);
    }

    public IEnumerator ManualAsyncLoad()
    {
        // Runs on the same frame as StartCoroutine, before the first yield hands control back.
        GameEngine.createQuestSystem();
        yield return null;

        //load before menu shows
        //menu level scene
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/1_Cheerful"));
        // Each yield return null pauses until the next frame; with 17 yields in all, the loads
        // spread over 18 frame steps.
        yield return null;
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/2_MajorTroll"));
        yield return null;
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/3_MajorTroll_Improvisational"));
        yield return null;
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/4_MinorTroll"));
        yield return null;
        GameEngine.m_musicBGMSystem.m_soundTracks.Add(Resources.Load<AudioClip>("Audio/5_MinorTroll_Sad"));
        yield return null;


        // Assigning these fields replaces any clip already set, so unlike the soundtracks a second
        // run leaves no duplicates; a path that is not found leaves its field null.
        GameEngine.m_audioSystem.m_audioPlaceComponent = Resources.Load<AudioClip>("Audio/attach");
        GameEngine.m_audioSystem.m_audioRemoveComponent = Resources.Load<AudioClip>("Audio/destroy");
        GameEngine.m_audioSystem.m_audioDestroyAllDesignedComponents = Resources.Load<AudioClip>("Audio/thrash");
        GameEngine.m_audioSystem.m_audioRotateComponent = Resources.Load<AudioClip>("Audio/rotate");

        yield return null;

        GameEngine.m_audioSystem.m_audioWorldLevelSelection = Resources.Load<AudioClip>("Audio/level_selection");
        GameEngine.m_audioSystem.m_audioControllerNormal = Resources.Load<AudioClip>("Audio/controller_view");
        // Same path as the component placement sound, so button input and placement play the same
        // clip.
        GameEngine.m_audioSystem.m_audioControllerButtonInput = Resources.Load<AudioClip>("Audio/attach");
        GameEngine.m_audioSystem.m_audioItemSlideDisplay = Resources.Load<AudioClip>("Audio/item_slide");
        GameEngine.m_audioSystem.m_audioCameraTracking = Resources.Load<AudioClip>("Audio/camera_tracking");

        GameEngine.m_audioSystem.m_audioChestTremble = Resources.Load<AudioClip>("Audio/chest_opening");
        GameEngine.m_audioSystem.m_audioChestOpen = Resources.Load<AudioClip>("Audio/chest_opened");

        yield return null;

        GameEngine.m_audioSystem.m_audioChestGetItem = Resources.Load<AudioClip>("Audio/getitem");
        GameEngine.m_audioSystem.m_audioWaterCollision = Resources.Load<AudioClip>("Audio/collision");
        GameEngine.m_audioSystem.m_audioCoinPicked = Resources.Load<AudioClip>("Audio/CoinPickup");
        GameEngine.m_audioSystem.m_audioBuyWithCoins = Resources.Load<AudioClip>("Audio/buy");
        GameEngine.m_audioSystem.m_audioUndo = Resources.Load<AudioClip>("Audio/undo");

        yield return null;

        GameEngine.m_audioSystem.m_audioSaveCompleted = Resources.Load<AudioClip>("Audio/save_completed");
        GameEngine.m_audioSystem.m_audioLoadCompleted = Resources.Load<AudioClip>("Audio/load_completed");
        GameEngine.m_audioSystem.m_audioNotEnoughSpace = Resources.Load<AudioClip>("Audio/notenoughspace");
        GameEngine.m_audioSystem.m_audioControllerSet = Resources.Load<AudioClip>("Audio/controller_set");
        GameEngine.m_audioSystem.m_audioChangeController = Resources.Load<AudioClip>("Audio/joystick_change");
        GameEngine.m_audioSystem.m_audioNotification = Resources.Load<AudioClip>("Audio/notification");

        GameEngine.m_audioSystem.m_audioCountDown = Resources.Load<AudioClip>("Audio/count_down");
        GameEngine.m_audioSystem.m_audioCountDownFinish = Resources.Load<AudioClip>("Audio/count_down_finish");


        // The buy clip is loaded again here for the money system, so both systems hold the clip
        // from "Audio/buy".
        GameEngine.m_audioMoneySystem.m_audioBuyWithCoins = Resources.Load<AudioClip>("Audio/buy");
        GameEngine.m_audioMoneySystem.m_audioClaimCoins = Resources.Load<AudioClip>("Audio/claim_coins");

        yield return null;


        GameEngine.m_missionCompleteBGMSystem.m_audioLevelCompleted = Resources.Load<AudioClip>("Audio/magical");
        GameEngine.m_missionCompleteBGMSystem.m_audioLevelCompletedShowResult = Resources.Load<AudioClip>("Audio/cheer");
        GameEngine.m_missionCompleteBGMSystem.m_audioAllMissionsCompleted = Resources.Load<AudioClip>("Audio/mission_complete");

        yield return null;


        // Environment clips follow, in batches of three to eight per frame.
        GameEngine.m_environmentSoundSystem.m_environment_effects_alarm_1 = Resources.Load<AudioClip>("Audio/alarm_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_alarm_2 = Resources.Load<AudioClip>("Audio/alarm_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_car_1 = Resources.Load<AudioClip>("Audio/car_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_car_2 = Resources.Load<AudioClip>("Audio/car_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_car_3 = Resources.Load<AudioClip>("Audio/car_3");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_harbor_1 = Resources.Load<AudioClip>("Audio/harbor_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_harbor_2 = Resources.Load<AudioClip>("Audio/harbor_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_whale_1 = Resources.Load<AudioClip>("Audio/whale_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_whale_2 = Resources.Load<AudioClip>("Audio/whale_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_whale_3 = Resources.Load<AudioClip>("Audio/whale_3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_thunder_1 = Resources.Load<AudioClip>("Audio/thunder_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_thunder_2 = Resources.Load<AudioClip>("Audio/thunder_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_thunder_3 = Resources.Load<AudioClip>("Audio/thunder_3");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_1 = Resources.Load<AudioClip>("Audio/wave_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_2 = Resources.Load<AudioClip>("Audio/wave_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_3 = Resources.Load<AudioClip>("Audio/wave_3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_wave_4 = Resources.Load<AudioClip>("Audio/wave_4");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_1 = Resources.Load<AudioClip>("Audio/help_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_2 = Resources.Load<AudioClip>("Audio/help_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_3 = Resources.Load<AudioClip>("Audio/help_3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_help_4 = Resources.Load<AudioClip>("Audio/help_4");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_dog_1 = Resources.Load<AudioClip>("Audio/dog_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_dog_2 = Resources.Load<AudioClip>("Audio/dog_2");
        // The cat fields read from files named kitty, so file names here don't always match field
        // names.
        GameEngine.m_environmentSoundSystem.m_environment_effects_cat_1 = Resources.Load<AudioClip>("Audio/kitty_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_cat_2 = Resources.Load<AudioClip>("Audio/kitty_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_ambulance_1 = Resources.Load<AudioClip>("Audio/ambulance_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_ambulance_2 = Resources.Load<AudioClip>("Audio/ambulance_2");

        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_mayday_1 = Resources.Load<AudioClip>("Audio/mayday_1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_mayday_2 = Resources.Load<AudioClip>("Audio/mayday_2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_mayday_3 = Resources.Load<AudioClip>("Audio/mayday_3");


        yield return null;
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_1 = Resources.Load<AudioClip>("Audio/park1");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_2 = Resources.Load<AudioClip>("Audio/park2");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_3 = Resources.Load<AudioClip>("Audio/park3");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_4 = Resources.Load<AudioClip>("Audio/park4");
        GameEngine.m_environmentSoundSystem.m_environment_effects_park_5 = Resources.Load<AudioClip>("Audio/park5");

        // This final yield means the coroutine ends one frame after the last clips load, not on
        // that same frame.
        yield return null;
    }

    public void Load()
    {
        // Started by method name as a string, so renaming ManualAsyncLoad breaks this call without
        // a compile error; the coroutine runs on this component and stops if its GameObject is
        // deactivated or destroyed.
        StartCoroutine("ManualAsyncLoad");
    }
}
