/*
 * Drives the game's top-level flow as static handlers, three per state: an _entry run when the
 * state is entered, an _exec run on each update while it is current, and an _exit run when it is
 * left, all wired to GameEngine.m_stateMachine. The handlers share static state on GameEngine:
 * both cameras, Time.timeScale, m_bFixedUpdate, the machine's m_prevState and m_currentState, and
 * m_transition_waiting_timer, which several states reuse as a frame counter. Transitions made here
 * run game init to preloading, announcement transition to pre level selection to level selection,
 * camera transition to pre design to design mode, run simulation to countdown and back to racing,
 * and level completed on to a result, reward or saving reminder state. Many entries also park
 * sub-state machines (designer, controller, tutorial) in idle, and some exits hand them back.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Security.Cryptography;

public class GameStateMachine
{
/// <summary>
/// Extra orbit angle, in radians, added to the trailer camera's angle; trailer entry resets it to
/// 0.01 and each trailer exec adds a bump that peaks near frame 300.
/// </summary>
public static float m_trailerOrbitAngleOffset;

/// <summary>
/// The buffer argument is ignored by nearly every handler; only the countdown exec forwards it into
/// the next changeState.
/// </summary>
public static void state_idle_entry(UnityEngine.Object buffer)
{
// Depth clear flags make the secondary camera clear only the depth buffer, so whatever it renders
// is drawn over the main camera's image.
GameEngine.m_CameraSecondary.clearFlags = CameraClearFlags.Depth;
}

public static void state_idle_exec(UnityEngine.Object buffer)
{

}

public static void state_idle_exit(UnityEngine.Object buffer)
{

}



public static void state_game_init_entry(UnityEngine.Object buffer)
{
GameEngine.m_CameraSecondary.clearFlags = CameraClearFlags.Depth;

GameEngine.createEncryptionSystem();

// Read from local storage and compared with LANGUAGE_PROMPTS_DONE to decide whether the picker is
// still needed.
int languagePrompts = VELBELIX_FileIOSystem.loadLocalData_GameInitLanguagePreference();

// Counts below 2 show the start-up language picker and stay in this state. Higher values skip
// straight to preloading. Both paths load the start-up audio first.
if(languagePrompts < GameInitLanguageButtonEvents.LANGUAGE_PROMPTS_DONE)
{
GameEngine.createGameInitLanguageGUISystem();
// Highlights the button for the language currently set, so the picker opens on it.
GameEngine.m_gameInitLanguageGUISystem.updateButtonDisplayActive(GameEngine.m_languageSystem.m_currentLanguage);
GameEngine.loadGameInitAudioFiles();
}
else
{
GameEngine.loadGameInitAudioFiles();
// Skipping the picker leaves game init from inside its own entry, right after the start-up audio
// is loaded.
GameEngine.m_stateMachine.changeState(GameEngine.m_statePreloading, null);
}
}

public static void state_game_init_exec(UnityEngine.Object buffer)
{

}

public static void state_game_init_exit(UnityEngine.Object buffer)
{

}

public static void state_preloading_entry(UnityEngine.Object buffer)
{
GameEngine.m_CameraSecondary.clearFlags = CameraClearFlags.Depth;
// Restarts the preloading progress sub-machine at its init state on each entry; the exec below
// only pumps its Update and checks no condition itself.
GameEngine.m_preloadingProgressSystem.m_stateMachine.changeState(GameEngine.m_preloadingProgressSystem.m_statePreloadInit, null);
}

public static void state_preloading_exec(UnityEngine.Object buffer)
{
GameEngine.m_preloadingProgressSystem.Update();
}



public static void state_preloading_exit(UnityEngine.Object buffer)
{
// Leaving preloading shows the money display and swaps the running music for soundtrack index 5.
GameEngine.m_moneyGUISystem.showGUI();
GameEngine.m_musicBGMSystem.stopAudio();
GameEngine.m_musicBGMSystem.playSoundTrack(5);
}

public static void state_pre_design_mode_entry(UnityEngine.Object buffer)
{

}

public static void state_pre_design_mode_exec(UnityEngine.Object buffer)
{
// Pre design mode is a pass-through: its first exec moves straight on, so design mode is entered
// from an exec call rather than from inside another state's entry or exit.
GameEngine.m_stateMachine.changeState(GameEngine.m_stateDesignMode, null);
}

public static void state_pre_design_mode_exit(UnityEngine.Object buffer)
{

}

public static void state_design_mode_entry(UnityEngine.Object buffer)
{
// Design view: default position shifted right by half of (map width minus one) to centre the grid,
// e.g. width 11 shifts x by (11-1)*0.5 = 5, putting column 5 of columns 0..10 in the middle.
// Rotation is reset to identity so a tilted simulation or trailer camera is squared up.
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultDesignCameraPosition;
GameEngine.m_CameraMain.transform.position += Vector3.right * (GameEngine.m_designerSystem.m_mapWidth-1) * 0.5f * 1.0f; // for centering
GameEngine.m_CameraMain.transform.rotation = Quaternion.identity;

// Size starts at the default and is scaled per screen mode: 0.85 for IPAD, 0.925 for IPHONE,
// unchanged for IPHONEX and for any other mode. The level begin camera transition eases toward
// these same sizes.
GameEngine.m_CameraMain.orthographicSize = PixelPerfectCamera.defaultCameraSize;

if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
{
GameEngine.m_CameraMain.orthographicSize = PixelPerfectCamera.defaultCameraSize * 0.85f;
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
{
GameEngine.m_CameraMain.orthographicSize = PixelPerfectCamera.defaultCameraSize;
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
{
GameEngine.m_CameraMain.orthographicSize = PixelPerfectCamera.defaultCameraSize * 0.925f;
}


// m_firstTouchCameraPosition is recorded after every camera reset in this file, keeping it in step
// with the new camera placement.
GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;

// The designer sub-machine always restarts in idle when design mode is entered.
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);

// With the tutorial idle the full designer menu is shown; while a tutorial runs only the root
// canvas is enabled and the recorder GUI is hidden.
if(GameEngine.m_tutorialSystem.m_stateMachine.m_currentState == GameEngine.m_tutorialSystem.m_stateIdle)
{
GameEngine.m_menuGUISystem.showMenuForDesignerState();
}
else
{
GameEngine.m_menuGUISystem.enableRootCanvas();
GameEngine.m_menuGUISystem.hideRecorderGUI();
}

// In world 1 the map editor GUI is limited to the simulation button.
if(GameEngine.m_worldLevelSystem.m_currentWorld == 1)
{
GameEngine.m_mapEditorSystem.m_GUI.showSimulationButtonOnly();
}

// Design mode runs with time stopped; run simulation entry sets timeScale back to 1.
Time.timeScale = 0.0f;

GameEngine.randomizeWebApplicationRequest();
}

public static void state_design_mode_exec(UnityEngine.Object buffer)
{
GameEngine.m_designerSystem.Update();
}

public static void state_design_mode_exit(UnityEngine.Object buffer)
{

}

public static void state_demo_entry(UnityEngine.Object buffer)
{

}

public static void state_demo_exec(UnityEngine.Object buffer)
{
// Demo pumps the tutorial before the designer on each call.
GameEngine.m_tutorialSystem.Update();
GameEngine.m_designerSystem.Update();
}

public static void state_demo_exit(UnityEngine.Object buffer)
{

}

public static void state_shopping_entry(UnityEngine.Object buffer)
{
// The shop opens on category 0, builds the parts and body items and then the display list, and
// only then refreshes the GUI.
GameEngine.m_shopGUISystem.showGUI();

GameEngine.m_shopSystem.setCurrentSelectionCategory(0);
GameEngine.m_shopSystem.createAllPartsBodyItems();
GameEngine.m_shopSystem.createItemDisplayList();
GameEngine.m_shopSystem.updateGUIDisplay();

// Snapshots the current design as a blueprint, plus the current world and level, into the demo
// system with m_bReturnToPreviousLevel true; the reward path in level completed sets the same flag
// to false.
GameEngine.m_demoSystem.m_prevBluePrint = CustomCreationDesignedSelectionSystem.createBluePrintFromDesignedObjects();
GameEngine.m_demoSystem.m_prevLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
GameEngine.m_demoSystem.m_prevWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
GameEngine.m_demoSystem.m_bReturnToPreviousLevel = true;

GameEngine.m_moneyGUISystem.appearFront();

// m_bFixedUpdate stays false for the whole shop visit and exit sets it back to true; prompt quit
// and chest lucky draw use the same pairing.
GameEngine.m_bFixedUpdate = false;

GameEngine.m_menuGUISystem.hideAllMenuGUI();

// The item list is destroyed and both designer and controller sub-machines are parked in idle;
// exit restores only the designer's previous state, so the controller stays idle afterwards.
GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);
}

public static void state_shopping_exec(UnityEngine.Object buffer)
{
GameEngine.m_shopSystem.Update();
}

public static void state_shopping_exit(UnityEngine.Object buffer)
{
// Exit reverses entry: shop GUI hidden, demo GUI and shop display list destroyed, money display
// sent back, m_bFixedUpdate re-enabled and the designer menu shown.
GameEngine.m_shopGUISystem.hideGUI();
GameEngine.m_demoSystem.destroyGUI();

GameEngine.m_shopSystem.destroyItemDisplayList();

GameEngine.m_moneyGUISystem.appearBack();

GameEngine.m_bFixedUpdate = true;

GameEngine.m_menuGUISystem.showMenuForDesignerState();
// Entry forced the designer idle; this hands its machine back to whatever it holds as m_prevState.
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateMachine.m_prevState, null);

}


public static void state_waiting_for_recording_entry(UnityEngine.Object buffer)
{
// The recorder GUI is hidden before stopAndSave, then the wait GUI takes its place for the
// duration of the save.
GameEngine.m_menuGUISystem.hideRecorderGUI();
GameEngine.m_recorder.stopAndSave();
GameEngine.m_recorder.showWaitForRecordingGUI();
}

public static void state_waiting_for_recording_exec(UnityEngine.Object buffer)
{
// Each call either hides the wait display, once the recorder is paused or its save has completed,
// or advances its progress; this exec never changes the top-level state itself.
if(GameEngine.m_recorder.isPaused() ||
GameEngine.m_recorder.isSavedCompleted()
)
{
GameEngine.m_recorder.hideWaitForRecordingGUI();
}
else
{
GameEngine.m_recorder.updateWaitForRecordingProgress();
}


}

public static void state_waiting_for_recording_exit(UnityEngine.Object buffer)
{

}

public static void state_show_achievements_entry(UnityEngine.Object buffer)
{
// for showing achievements from worldmap:

GameEngine.m_worldLevelSystem.unloadWorld();

// With the world already unloaded, the level selection GUI is hidden before the achievement panel
// is shown and then refreshed; leaderboards and quests use the same teardown.
GameEngine.m_levelSelectionGUISystem.hideGUI();

AchievementSystem.m_GUI.showGUI();

AchievementSystem.m_GUI.UpdateAchievementDisplay();

}

public static void state_show_achievements_exec(UnityEngine.Object buffer)
{
}

public static void state_show_achievements_exit(UnityEngine.Object buffer)
{
}

public static void state_leaderboards_entry(UnityEngine.Object buffer)
{
// for showing leaderboard from worldmap:

GameEngine.m_worldLevelSystem.unloadWorld();

GameEngine.m_levelSelectionGUISystem.hideGUI();


LeaderboardSystem.showGUI();

}

public static void state_leaderboards_exec(UnityEngine.Object buffer)
{
}

public static void state_leaderboards_exit(UnityEngine.Object buffer)
{
}

public static void state_announcement_entry(UnityEngine.Object buffer)
{

// A new AnnouncementSystem is built on every entry, bound to the secondary camera and held only in
// this local; its prefab is created and shown, the announcement sound plays and async resource
// loading starts.
AnnouncementSystem announcementGUI = new AnnouncementSystem(GameEngine.m_CameraSecondary);
announcementGUI.createGUIPrefab();
announcementGUI.showGUI();
GameEngine.m_audioSystem.playAnnouncement();
GameEngine.loadAsyncResources();
}

public static void state_announcement_exec(UnityEngine.Object buffer)
{

}

public static void state_announcement_exit(UnityEngine.Object buffer)
{
}

public static void state_announcement_transition_entry(UnityEngine.Object buffer)
{
// Five exec calls: the counter is decremented to 4, 3, 2, 1, 0, and the fifth call moves to pre
// level selection. Soundtrack 0 starts here with a fade-in.
GameEngine.m_transition_waiting_timer = 5;
GameEngine.m_musicBGMSystem.playSoundTrack(0);
GameEngine.m_musicBGMSystem.setFadeInEffect();
}

public static void state_announcement_transition_exec(UnityEngine.Object buffer)
{
GameEngine.m_transition_waiting_timer--;
if(GameEngine.m_transition_waiting_timer <= 0)
GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);
}

public static void state_announcement_transition_exit(UnityEngine.Object buffer)
{
}

public static void state_simulation_count_down_entry(UnityEngine.Object buffer)
{
// Time is frozen during the countdown; run simulation entry resets timeScale to 1 when control
// comes back.
Time.timeScale = 0.0f;

// The countdown system lives only in this state: created and started here, destroyed in exit.
GameEngine.createCountdownSimulationSystem();
GameEngine.m_countdownSimulationSystem.beginCountdown();


// Both pause buttons are hidden, so neither can be pressed while the countdown runs.
GameEngine.m_menuGUISystem.hideSimPauseButton();

GameEngine.m_menuGUISystem.hideButtonGamePause();

}

public static void state_simulation_count_down_exec(UnityEngine.Object buffer)
{
// Update returns true once the countdown is done; the camera easing below still runs on that final
// call.
bool bFinished = GameEngine.m_countdownSimulationSystem.Update();

// The camera closes 40% of its gap to a point 1.5 units below the tracked object on each call,
// e.g. a 10-unit gap becomes 6, then 3.6. This uses Camera.main rather than m_CameraMain.
if(GameEngine.m_bCameraTracking && GameEngine.m_cameraTrackingTarget != null)
{
Vector3 cameraTrackingTargetOffset = Vector3.down * 1.5f;

Vector3 displacement = GameEngine.m_cameraTrackingTarget.transform.position - Camera.main.transform.position + cameraTrackingTargetOffset;
Camera.main.transform.position += displacement * 0.4f;

}

// Size eases 30% toward m_zoomedCameraSize per call, e.g. 10 toward 6 gives 8.8, then 7.96. None
// of these steps scale by Time.deltaTime, so they advance per exec call even with timeScale at 0.
float deltaSize = GameEngine.m_zoomedCameraSize - GameEngine.m_CameraMain.orthographicSize ;

GameEngine.m_CameraMain.orthographicSize += deltaSize * 0.3f;


if(bFinished)
{
// On entry, run simulation sees the countdown as m_prevState, keeps the camera framing eased here
// and goes on to racing.
GameEngine.m_stateMachine.changeState(GameEngine.m_stateRunSimulation, buffer);
}
}

public static void state_simulation_count_down_exit(UnityEngine.Object buffer)
{
GameEngine.destroyCountdownSimulationSystem();
}

public static void state_pre_level_selection_entry(UnityEngine.Object buffer)
{

}

public static void state_pre_level_selection_exec(UnityEngine.Object buffer)
{
// Pre level selection passes straight to level selection on its first exec.
GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelSelection, null);
}

public static void state_pre_level_selection_exit(UnityEngine.Object buffer)
{

}

public static void state_level_selection_entry(UnityEngine.Object buffer)
{
// The world-view camera is restored from stored defaults; level instruction entry repeats the same
// four assignments.
GameEngine.m_CameraMain.transform.eulerAngles = GameEngine.m_defaultCameraWorldViewAngles;
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultCameraWorldViewPosition;
GameEngine.m_CameraMain.orthographicSize = GameEngine.m_defaultCameraWorldViewSize;
GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;

// Everything from the last level is torn down: designed objects, map, saved designed objects,
// controllers, design grids, map editor GUI and undo history. Only then does the world level
// system enter its own level selection state.
GameEngine.m_designerSystem.DestroyAllDesignedObjects();
GameEngine.m_designerSystem.clearMap();
GameEngine.clearSavedDesignedObjects();
GameEngine.m_controllerSystem.removeAllControllers();
GameEngine.m_designerSystem.destroyDesignGrids();
GameEngine.m_mapEditorSystem.m_GUI.destroyGUI();
GameEngine.m_designerSystem.m_undoSystem.clearAll();
GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateLevelSelection, null);


// Level selection runs at normal speed, unlike design mode and the instruction screen.
Time.timeScale = 1.0f;
}

public static void state_level_selection_exec(UnityEngine.Object buffer)
{
GameEngine.m_levelSelectionGUISystem.Update();
}

public static void state_level_selection_exit(UnityEngine.Object buffer)
{
// Leaving level selection swaps its background audio for the track matching the current weather.
GameEngine.m_bgmSystem.stopAudio();
GameEngine.m_weatherBGMSystem.playWeatherBGM(GameEngine.m_environmentSystem.m_current_weather);

}

public static void state_level_instruction_entry(UnityEngine.Object buffer)
{
// The instruction screen keeps time stopped.
Time.timeScale = 0.0f;

// The designer is idled before its objects and grids are destroyed; the grids for the chosen level
// are then loaded and hidden at once while the instruction GUI is up.
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
GameEngine.m_designerSystem.DestroyAllDesignedObjects();
GameEngine.m_designerSystem.destroyDesignGrids();
GameEngine.m_worldLevelSystem.loadLevelDesignGrids();
GameEngine.m_designerSystem.hideDesignGrids();

GameEngine.m_menuGUISystem.hideAllMenuGUI();

GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
GameEngine.m_menuGUISystem.resetButtonDisplayInactive();
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);



GameEngine.m_CameraMain.transform.eulerAngles = GameEngine.m_defaultCameraWorldViewAngles;
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultCameraWorldViewPosition;
GameEngine.m_CameraMain.orthographicSize = GameEngine.m_defaultCameraWorldViewSize;
GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;

GameEngine.m_missionInstructionGUISystem.showGUI();


// Mission name and description come from the world level system for the current world and level.
string missionName = GameEngine.m_worldLevelSystem.getMissionName();
string missionDescription = GameEngine.m_worldLevelSystem.getMissionDescription();

GameEngine.m_missionInstructionGUISystem.setMissionNameText(missionName);
GameEngine.m_missionInstructionGUISystem.setDescriptionText(missionDescription);

GameEngine.m_musicBGMSystem.setFadeInEffect();
}

public static void state_level_instruction_exec(UnityEngine.Object buffer)
{

}

public static void state_level_instruction_exit(UnityEngine.Object buffer)
{



// Leaving hides the instruction GUI and redraws the map.
GameEngine.m_missionInstructionGUISystem.hideGUI();

GameEngine.m_designerSystem.updateMapDisplay();
}

public static void state_level_completed_entry(UnityEngine.Object buffer)
{
// Menus and the controller GUI are hidden first.
GameEngine.m_menuGUISystem.hideAllMenuGUI();
GameEngine.m_controllerGUISystem.hideGUI();

int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;

// Rewards are settled up front: unlocked items claimed, the map editor item for this world and
// level unlocked, the level marked completed and level data saved, then the mission-completed
// achievement updated.
GameEngine.m_unlockItemRewardSystem.claimUnlockedItems();
GameEngine.m_mapEditorSystem.unlockItem(world_index, level_index);

// The counter runs up from 0 to m_transition_waiting_duration, so 90 exec calls pass before exec
// picks the next state.
GameEngine.m_transition_waiting_timer = 0;
GameEngine.m_transition_waiting_duration = 90;

GameEngine.m_missionCompleteBGMSystem.playLevelCompleted();

GameEngine.m_worldLevelSystem.updateLevelCompleted();

VELBELIX_FileIOSystem.saveLocalData_LevelData();

GameEngine.m_playerSystem.updateMissionCompletedAchievement();

GameEngine.m_tutorialSystem.m_stateMachine.changeState(GameEngine.m_tutorialSystem.m_stateIdle, null);


float uiWidth_NARRATOR = 1.75f;
float uiWidth_GUI_BUY_W_COIN = 8.5f;
float uiHeight = 1.75f;

Vector3 baseNarratorUIPosition = Vector3.zero;

if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
{
baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (uiWidth_GUI_BUY_W_COIN * 0.5f) - (uiWidth_NARRATOR * 0.5f), PixelPerfectCamera.nativeResolution.y - uiHeight*0.5f, 0.0f);
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
{
baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (uiWidth_GUI_BUY_W_COIN * 0.5f) - (uiWidth_NARRATOR * 0.5f), PixelPerfectCamera.nativeResolution.y - uiHeight*0.625f, 0.0f);
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
{
baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (uiWidth_GUI_BUY_W_COIN * 0.5f) - (uiWidth_NARRATOR * 0.5f), PixelPerfectCamera.nativeResolution.y - uiHeight*0.75f, 0.0f);
}


// Converted to world space, then z is forced to -110 whatever the conversion returned.
baseNarratorUIPosition = PixelPerfectCamera.toWorldPosition(baseNarratorUIPosition);
baseNarratorUIPosition = new Vector3(baseNarratorUIPosition.x, baseNarratorUIPosition.y, -110);
GameEngine.m_narratorSystem.showNarratorAt(baseNarratorUIPosition);

int worldNo = GameEngine.m_worldLevelSystem.m_currentWorld;
int levelNo = GameEngine.m_worldLevelSystem.m_currentLevel;

// The dialog text is specific to this world and level.
string missionCompletedText = GameEngine.m_languageSystem.getMissionCompletedText(worldNo, levelNo);

GameEngine.m_narratorSystem.showDialogSmall(missionCompletedText);
GameEngine.m_narratorSystem.setActionDuration(2);
GameEngine.m_narratorSystem.setActionLoop(80);
GameEngine.m_narratorSystem.setMoodDuration(1500);
GameEngine.m_narratorSystem.setMoodType(200);
GameEngine.m_narratorSystem.setActionType(2);

}

public static void state_level_completed_exec(UnityEngine.Object buffer)
{
// Phase one counts to 90. On the 90th call exactly one route is taken: if m_prevState is racing,
// go to racing show result with a music fade-out; if the world's levels are all done and its
// reward is unclaimed, tear the level down and go to reward; otherwise start a screenshot capture.
if(GameEngine.m_transition_waiting_timer < GameEngine.m_transition_waiting_duration)
{
GameEngine.m_transition_waiting_timer++;

if(GameEngine.m_transition_waiting_timer >= GameEngine.m_transition_waiting_duration)
{
int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;

if(GameEngine.m_stateMachine.m_prevState == GameEngine.m_stateRacing)
{
GameEngine.m_stateMachine.changeState(GameEngine.m_stateRacingShowResult, null);
GameEngine.m_musicBGMSystem.setFadeOutEffect();
}
else
if(GameEngine.m_worldLevelSystem.m_worldLevels[world_index].checkAllLevelsCompleted()
&& !GameEngine.m_worldLevelSystem.m_worldLevels[world_index].m_bRewardClaimed)
{

// Records world and level in the demo system with m_bReturnToPreviousLevel false, unlike shopping
// entry.
GameEngine.m_demoSystem.m_prevWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
GameEngine.m_demoSystem.m_prevLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
GameEngine.m_demoSystem.m_bReturnToPreviousLevel = false;

// The level is cleared before the state change, so reward is entered with no designed objects,
// chests, extra objects or controllers left.
GameEngine.m_designerSystem.DestroyAllDesignedObjects();
GameEngine.m_designerSystem.clearMap();
GameEngine.m_worldLevelSystem.destroyAllChests();
GameEngine.m_worldLevelSystem.destroyAllExtraObjects();

GameEngine.m_worldLevelSystem.unloadLevel();
GameEngine.m_controllerSystem.removeAllControllers();
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);


GameEngine.m_stateMachine.changeState(GameEngine.m_stateReward, null);
}
else
{
GameEngine.m_screenshot_renderer.captureScreenShot();
}

}

}
else
{
// Phase two, once the counter has reached 90: waits for the screenshot to be reported captured,
// then moves to the result screen. The fade-out is requested on every such call, including the one
// that changes state.
if(GameEngine.m_screenshot_renderer.m_bCompletedScreenCaptured)
{
GameEngine.m_stateMachine.changeState(GameEngine.m_stateLevelCompletedShowResult, null);
}

GameEngine.m_musicBGMSystem.setFadeOutEffect();
}
}

public static void state_level_completed_exit(UnityEngine.Object buffer)
{
// The counter is zeroed on exit, so the next state starts from a known value.
GameEngine.m_transition_waiting_timer = 0;

}

public static void state_level_completed_show_result_entry(UnityEngine.Object buffer)
{
// If there are design changes to save, the result screen is put off: control goes to the saving
// reminder and the rest of this entry is skipped.
if(GameEngine.m_savingReminderSystem.checkChangesSavingRequired())
{
int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;
GameEngine.m_stateMachine.changeState(GameEngine.m_stateSavingReminder, null);
return;
}

GameEngine.m_missionCompleteGUISystem.showGUI();
GameEngine.m_missionCompleteGUISystem.hideRacingGUI();
GameEngine.m_missionCompleteGUISystem.initiateAnimation();
// The achievement text is reset to an empty string on every entry.
string achievementText = string.Empty;


GameEngine.m_missionCompleteGUISystem.setAchievementText(achievementText);
// Shows the texture captured during level completed.
GameEngine.m_missionCompleteGUISystem.setScreenShot(GameEngine.m_screenshot_renderer.m_texture);

// Same narrator anchor as level completed entry.
float uiWidth_NARRATOR = 1.75f;
float uiWidth_GUI_BUY_W_COIN = 8.5f;
float uiHeight = 1.75f;

Vector3 baseNarratorUIPosition = Vector3.zero;

if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
{
baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (uiWidth_GUI_BUY_W_COIN * 0.5f) - (uiWidth_NARRATOR * 0.5f), PixelPerfectCamera.nativeResolution.y - uiHeight*0.5f, 0.0f);
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
{
baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (uiWidth_GUI_BUY_W_COIN * 0.5f) - (uiWidth_NARRATOR * 0.5f), PixelPerfectCamera.nativeResolution.y - uiHeight*0.625f, 0.0f);
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
{
baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x - (uiWidth_GUI_BUY_W_COIN * 0.5f) - (uiWidth_NARRATOR * 0.5f), PixelPerfectCamera.nativeResolution.y - uiHeight*0.75f, 0.0f);
}



baseNarratorUIPosition = PixelPerfectCamera.toWorldPosition(baseNarratorUIPosition);
baseNarratorUIPosition = new Vector3(baseNarratorUIPosition.x, baseNarratorUIPosition.y, -110);
GameEngine.m_narratorSystem.showNarratorAt(baseNarratorUIPosition);

// A random praise line replaces the per-level text.
string missionCompletedText = GameEngine.m_languageSystem.getRandomPraiseText();

GameEngine.m_narratorSystem.showDialogSmall(missionCompletedText);

GameEngine.m_narratorSystem.setActionDuration(2);
GameEngine.m_narratorSystem.setActionLoop(150);
GameEngine.m_narratorSystem.setMoodDuration(2500);
GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_CHEERFUL);
GameEngine.m_narratorSystem.setActionType(Narrator.ACTION_SURPRISED);

GameEngine.m_missionCompleteBGMSystem.playLevelCompletedShowResult();


GameEngine.randomizeWebApplicationRequest();
}

public static void state_level_completed_show_result_exec(UnityEngine.Object buffer)
{
// Drives the result animation on each call; this exec never leaves the state itself.
GameEngine.m_missionCompleteGUISystem.execAnimation();
}

public static void state_level_completed_show_result_exit(UnityEngine.Object buffer)
{
// Exit destroys the narrator GUI and fades the music back in.
GameEngine.m_narratorSystem.m_gui.destroyGUI();

GameEngine.m_musicBGMSystem.setFadeInEffect();

}

public static void state_level_begin_camera_transition_entry(UnityEngine.Object buffer)
{
// The counter starts at 150 and is decremented once per exec.
GameEngine.m_transition_waiting_timer = 150;

int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;

}

public static void state_level_begin_camera_transition_exec(UnityEngine.Object buffer)
{
// A touch while 20 or more frames remain jumps the counter to 19, which skips the rest of the pan
// and goes straight into the 20-frame easing.
if(TouchInput.isTouchDown() && GameEngine.m_transition_waiting_timer >= 20)
{
GameEngine.m_transition_waiting_timer = 19;
}

// When the counter hits 0, design input is allowed, the tutorial for this world and level starts,
// and control moves to pre design mode; the same call still runs one easing step below.
if(GameEngine.m_transition_waiting_timer > 0)
{
GameEngine.m_transition_waiting_timer--;

if(GameEngine.m_transition_waiting_timer <= 0)
{

int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;

// activate UI once camera transition is over to prevent user from entering the screen too early

GameEngine.m_bAllowDesignPlaceNewObject = true;
GameEngine.m_bAllowDesignRotateObject = true;
GameEngine.m_bAllowControllerTrigger = true;

GameEngine.m_tutorialSystem.startTutorialAt(world_index, level_index);

GameEngine.m_stateMachine.changeState(GameEngine.m_statePreDesignMode, null);
}

}

if(GameEngine.m_transition_waiting_timer > 20)
{
Vector3 directionRight = GameEngine.m_CameraMain.transform.rotation * Vector3.right;
GameEngine.m_CameraMain.transform.position += Vector3.right * 0.205f;
GameEngine.m_CameraMain.transform.Rotate(0.0f, -0.585f, 0.270f); // to some weired rotation
}
else
{
int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;

// The easing target matches design mode entry: centred design position, per-screen-mode default
// size and identity rotation. Position closes 28.5% of its gap per call, so after 20 calls about
// 0.715^20, roughly 0.1%, remains, and design mode entry then sets the exact values.
Vector3 endPosition = GameEngine.m_defaultDesignCameraPosition;
endPosition += Vector3.right * (GameEngine.m_designerSystem.m_mapWidth-1) * 0.5f * 1.0f; // for centering


Vector3 lerppedPosition = Vector3.Lerp(GameEngine.m_CameraMain.transform.position, endPosition, 0.285f);

GameEngine.m_CameraMain.transform.position = lerppedPosition;


float defaultSize = PixelPerfectCamera.defaultCameraSize;

if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPAD)
{
defaultSize *= 0.85f;
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONEX)
{
defaultSize = PixelPerfectCamera.defaultCameraSize;
}
else
if(GameEngine.m_system_screen_use_mode == SystemScreenUseMode.IPHONE)
{
defaultSize *= 0.925f;
}

float lerppedSize = Mathf.Lerp(GameEngine.m_CameraMain.orthographicSize, defaultSize, 0.255f);

GameEngine.m_CameraMain.orthographicSize = lerppedSize;


Quaternion defaultCameraRotation = Quaternion.identity;

Quaternion lerppedRotation = Quaternion.Lerp(GameEngine.m_CameraMain.transform.rotation, defaultCameraRotation, 0.255f);

GameEngine.m_CameraMain.transform.rotation = lerppedRotation;

}



}

public static void state_level_begin_camera_transition_exit(UnityEngine.Object buffer)
{
}

public static void state_show_unlocked_map_item_entry(UnityEngine.Object buffer)
{
// Unloads the level and idles the world level system; the level selection GUI, with world arrows
// hidden and the title shown, is brought back only when arriving from level selection.
GameEngine.m_worldLevelSystem.unloadLevel();
GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateIdle, null);

if(GameEngine.m_stateMachine.m_prevState == GameEngine.m_stateLevelSelection)
{
GameEngine.m_levelSelectionGUISystem.showGUI();
GameEngine.m_levelSelectionGUISystem.hideNextWorldButton();
GameEngine.m_levelSelectionGUISystem.hidePrevWorldButton();
GameEngine.m_levelSelectionGUISystem.showWorldTitle();
}

// Control passes to the unlock reward sub-machine; exec only pumps its Update.
GameEngine.m_unlockItemRewardSystem.m_stateMachine.changeState(GameEngine.m_unlockItemRewardSystem.m_stateReward, null);
}

public static void state_show_unlocked_map_item_exec(UnityEngine.Object buffer)
{
GameEngine.m_unlockItemRewardSystem.Update();

}

public static void state_show_unlocked_map_item_exit(UnityEngine.Object buffer)
{

}

public static void state_reward_entry(UnityEngine.Object buffer)
{
// Same saving reminder gate as the result screens.
if(GameEngine.m_savingReminderSystem.checkChangesSavingRequired())
{
GameEngine.m_stateMachine.changeState(GameEngine.m_stateSavingReminder, null);
return;
}

float uiHeight = 1.75f;
// Narrator centred horizontally and 1.75 units above the vertical centre, with z -1 fed into the
// conversion, instead of the corner anchor used on the result screens.
Vector3 baseNarratorUIPosition = new Vector3(PixelPerfectCamera.nativeHalfResolution.x, PixelPerfectCamera.nativeHalfResolution.y + uiHeight* 1, -1);
baseNarratorUIPosition = PixelPerfectCamera.toWorldPosition(baseNarratorUIPosition);
GameEngine.m_narratorSystem.showNarratorAt(baseNarratorUIPosition);
GameEngine.m_narratorSystem.hideDialogSmall();
GameEngine.m_narratorSystem.setActionDuration(2);
GameEngine.m_narratorSystem.setMoodDuration(9000);
GameEngine.m_narratorSystem.setActionLoop(500);
GameEngine.m_narratorSystem.setMoodType(Narrator.MOOD_AWESOME);
GameEngine.m_narratorSystem.setActionType(2);

string missionCompletedAllText = GameEngine.m_languageSystem.getCompletedAllMissionsText();

GameEngine.m_narratorSystem.showDialogBig(missionCompletedAllText);

GameEngine.m_worldLevelSystem.unloadLevel();
GameEngine.m_worldLevelSystem.m_stateMachine.changeState(GameEngine.m_worldLevelSystem.m_stateIdle, null);

if(GameEngine.m_stateMachine.m_prevState == GameEngine.m_stateLevelSelection)
{
GameEngine.m_levelSelectionGUISystem.showGUI();
GameEngine.m_levelSelectionGUISystem.hideNextWorldButton();
GameEngine.m_levelSelectionGUISystem.hidePrevWorldButton();
GameEngine.m_levelSelectionGUISystem.showWorldTitle();
}


int worldIndex = GameEngine.m_worldLevelSystem.m_currentWorld;
// worldCount is the last valid index, not the count: with 4 worlds it is 3, so finishing world 2
// unlocks world 3 and finishing world 3 unlocks nothing. Level data is saved either way.
int worldCount = GameEngine.m_worldLevelSystem.m_worldLevels.Count - 1;

if(worldIndex < worldCount)
GameEngine.m_worldLevelSystem.m_unlockedWorlds[worldIndex + 1] = true;
VELBELIX_FileIOSystem.saveLocalData_LevelData();

// 120 exec calls later the reward sub-machine is started.
GameEngine.m_transition_waiting_duration = 120;
GameEngine.m_transition_waiting_timer = GameEngine.m_transition_waiting_duration;

GameEngine.m_missionCompleteBGMSystem.playAllMissionsCompleted();
}

public static void state_reward_exec(UnityEngine.Object buffer)
{
// Counts 120 down to 0; at 0 the reward system enters its reward state, after which the counter
// stays at 0 and exec does nothing more.
if(GameEngine.m_transition_waiting_timer > 0)
{
GameEngine.m_transition_waiting_timer--;
if(GameEngine.m_transition_waiting_timer <= 0)
{
GameEngine.m_rewardSystem.m_stateMachine.changeState(GameEngine.m_rewardSystem.m_stateReward, null);

}
}
}

public static void state_reward_exit(UnityEngine.Object buffer)
{

}

public static void state_saving_reminder_entry(UnityEngine.Object buffer)
{
// Shows the reminder window; exec keeps the designer system updating while it is up.
GameEngine.m_savingReminderSystem.showReminderWindow();
}

public static void state_saving_reminder_exec(UnityEngine.Object buffer)
{
GameEngine.m_designerSystem.Update();
}

public static void state_saving_reminder_exit(UnityEngine.Object buffer)
{

}

public static void state_setting_entry(UnityEngine.Object buffer)
{
// Settings open over a quieted design scene: menus and map editor GUI hidden, item list destroyed,
// designer and controller idled, money display sent back. Exit only hides the GUI and brings the
// money display forward, leaving both sub-machines idle.
GameEngine.m_settingGUISystem.showGUI();

GameEngine.m_menuGUISystem.hideAllMenuGUI();


GameEngine.m_mapEditorSystem.hideGUI();
GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);
GameEngine.m_moneyGUISystem.appearBack();

}

public static void state_setting_exec(UnityEngine.Object buffer)
{
GameEngine.m_settingGUISystem.Update();
}

public static void state_setting_exit(UnityEngine.Object buffer)
{
GameEngine.m_settingGUISystem.hideGUI();
GameEngine.m_moneyGUISystem.appearFront();
}

public static void state_run_simulation_entry(UnityEngine.Object buffer)
{
// Simulation always runs at normal speed, whatever state came before.
Time.timeScale = 1.0f;

GameEngine.m_menuGUISystem.hideMenuGUIForSimulation();
GameEngine.m_menuGUISystem.hideSimPlayButton();
GameEngine.m_menuGUISystem.showSimPauseButton();


GameEngine.m_menuGUISystem.resetButtonDisplayInactive();
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateRunSimulation, null);
GameEngine.m_designerSystem.hideDesignGrids();
GameEngine.m_CameraSecondary.clearFlags = CameraClearFlags.Depth;

// If not recovering for other state
if(GameEngine.m_stateMachine.m_prevState != GameEngine.m_stateSimulationCountDown)
{
// Fresh simulation view: 20 degrees pitch and 340 yaw, the default simulation position and the
// size from adjustCameraZoomedSize. Skipped when coming back from the countdown so the framing it
// eased into is kept.
GameEngine.m_CameraMain.transform.eulerAngles = new Vector3(20.0f, 340.0f, 0.0f);
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultSimulationCameraPosition;
GameEngine.adjustCameraZoomedSize();
GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;
}


// A tracking target is picked only if none is set: the object at the stored grid cell, or the
// first designed object if that cell is empty. With no designed objects it stays null.
if(GameEngine.m_cameraTrackingTarget == null)
{
if(GameEngine.m_designerSystem.m_designedObjects.Count > 0)
{
PhysicsObject po = GameEngine.m_designerSystem.findComponentAt(GameEngine.m_cameraTrackingGridX, GameEngine.m_cameraTrackingGridY);
if(po != null)
{
GameEngine.m_cameraTrackingTarget = po.gameObject;
GameEngine.m_controllerGUISystem.displayTrackButtonActive();
}
else
{
GameEngine.m_cameraTrackingTarget = GameEngine.m_designerSystem.m_designedObjects[0].gameObject;
GameEngine.m_controllerGUISystem.displayTrackButtonActive();
}
}
}
else
{
GameEngine.m_controllerGUISystem.displayTrackButtonActive();
}

// Whenever tracking is off the track button is shown inactive, overriding the active display set
// above.
if(GameEngine.m_bCameraTracking == false)
{
GameEngine.m_controllerGUISystem.displayTrackButtonInactive();
}


GameEngine.m_controllerSystem.updateAllComponentControllerDisplay();

int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;

// The status GUI is built only for worlds above 0, but its highlights are reset in every world.
if(world_index > 0)
{
GameEngine.m_statusGUISystem.createGUIPrefab();
GameEngine.m_statusGUISystem.setupGUIPosition();
GameEngine.m_statusGUISystem.showGUI();
}

GameEngine.m_statusGUISystem.resetAllHighlights();


// for preview purpose only
if(GameEngine._TrailerDemo)
{
GameEngine.m_stateMachine.changeState(GameEngine.m_stateGameTrailerDemo, null);
}

int worldNo = GameEngine.m_worldLevelSystem.m_currentWorld;
int levelNo = GameEngine.m_worldLevelSystem.m_currentLevel;
// Per-level flag. When set, the first entry hands over to the countdown and the entry that comes
// back from it goes on to racing; when clear, the state stays in plain simulation.
bool bCountDownSimulation = GameEngine.m_worldLevelSystem.m_worldLevels[worldNo].m_countDownSimulation[levelNo];
if(bCountDownSimulation)
{
// If not recovering for other state
if(GameEngine.m_stateMachine.m_prevState != GameEngine.m_stateSimulationCountDown)
{
GameEngine.m_stateMachine.changeState(GameEngine.m_stateSimulationCountDown, null);
}
else
{
GameEngine.m_stateMachine.changeState(GameEngine.m_stateRacing, null);
}
}
}

public static void state_run_simulation_exec(UnityEngine.Object buffer)
{
// Controllers update on every call; the tutorial updates only while the demo system is not idle.
GameEngine.m_controllerSystem.Update();

if(GameEngine.m_demoSystem.m_stateMachine.m_currentState != GameEngine.m_demoSystem.m_stateIdle)
{
GameEngine.m_tutorialSystem.Update();
}

GameEngine.updateStatusDisplayHeight();

// Radar and chest radar each update only while their flag is set; exit hides both GUIs regardless.
if(GameEngine.m_bRadarTracking)
{
GameEngine.m_radarSystem.Update();
}

if(GameEngine.m_bChestTracking)
{
GameEngine.m_chestRadarSystem.Update();
}

// Probe lighting and shadow CRK
GameEngine.renderLightingShadowProbingCRK();
}

public static void state_run_simulation_exit(UnityEngine.Object buffer)
{
// Objects marked for destruction during the run are cleared, then the status GUI is removed and
// both radar GUIs hidden.
GameEngine.clearDestroyObjectsAfterSimulation();

GameEngine.m_statusGUISystem.destroyGUI();
GameEngine.m_statusGUISystem.resetAllHighlights();

GameEngine.m_radarSystem.m_radarGUISystem.hideGUI();
GameEngine.m_chestRadarSystem.m_chestRadarGUISystem.hideGUI();
}

public static void state_racing_entry(UnityEngine.Object buffer)
{
// The racing system is created here; racing exit keeps it when heading to level completed, and
// racing show result exit destroys it unless heading to reward or the saving reminder.
GameEngine.createRacingSystem();

int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;

if(world_index > 0)
{
GameEngine.m_statusGUISystem.createGUIPrefab();
GameEngine.m_statusGUISystem.setupGUIPosition();
GameEngine.m_statusGUISystem.showGUI();
}

// Status display gets its people and chest fields once on entry; height is refreshed on every
// exec.
GameEngine.updateStatusDisplayPeople();
GameEngine.updateStatusDisplayChest();
}

public static void state_racing_exec(UnityEngine.Object buffer)
{
// Update the machine below on every update()

GameEngine.m_controllerSystem.Update();
GameEngine.updateStatusDisplayHeight();

if(GameEngine.m_bRadarTracking)
{
GameEngine.m_radarSystem.Update();
}

if(GameEngine.m_bChestTracking)
{
GameEngine.m_chestRadarSystem.Update();
}

// The racing system is updated last, after controllers, height and radars.
GameEngine.m_racingSystem.Update();
}

public static void state_racing_exit(UnityEngine.Object buffer)
{
GameEngine.clearDestroyObjectsAfterSimulation();

// m_currentState is compared with a destination here, so this relies on it already naming the
// incoming state when exit runs. Going to level completed keeps the racing system and records its
// time; any other destination destroys it.
if(GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateLevelCompleted )
{
GameEngine.m_racingSystem.updateRacingTime();
}
else
{
GameEngine.destroyRacingSystem();
}

GameEngine.m_statusGUISystem.destroyGUI();
GameEngine.m_statusGUISystem.resetAllHighlights();

GameEngine.m_radarSystem.m_radarGUISystem.hideGUI();
GameEngine.m_chestRadarSystem.m_chestRadarGUISystem.hideGUI();
}


public static void state_racing_show_result_entry(UnityEngine.Object buffer)
{
// Saving confirm
if(GameEngine.m_savingReminderSystem.checkChangesSavingRequired())
{
int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;
GameEngine.m_stateMachine.changeState(GameEngine.m_stateSavingReminder, null);
return;
}

if(GameEngine.m_savingReminderSystem.checkChangesSavingRequired())
{
int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
int level_index = GameEngine.m_worldLevelSystem.m_currentLevel;
GameEngine.m_stateMachine.changeState(GameEngine.m_stateSavingReminder, null);
return;
}

// Race result screen: the title comes from the language system, the racing panel is shown and no
// screenshot is set.
GameEngine.m_missionCompleteGUISystem.showGUI();
GameEngine.m_missionCompleteGUISystem.initiateAnimation();
string resultTitle = GameEngine.m_languageSystem.getRacingResultTitle();
GameEngine.m_missionCompleteGUISystem.setTitleText(resultTitle);

GameEngine.m_missionCompleteGUISystem.showRacingGUI();

GameEngine.m_missionCompleteGUISystem.setScreenShot(null);

// The timer is split into whole seconds and milliseconds, e.g. 3.25 gives 3 and 250; the "000"
// format pads small values, so 5 ms shows as "005".
float timerInSec = GameEngine.m_playerSystem.m_racingTimer;
int intSec = (int)timerInSec;
int intMilli = (int)((timerInSec - intSec) * 1000.0f);

GameEngine.m_missionCompleteGUISystem.setRacingSecText(intSec.ToString());
GameEngine.m_missionCompleteGUISystem.setRacingMilliText(intMilli.ToString("000"));

// The narrator GUI is destroyed here rather than shown, unlike the level result screen.
GameEngine.m_narratorSystem.m_gui.destroyGUI();
GameEngine.m_missionCompleteBGMSystem.playLevelCompletedShowResult();
}

public static void state_racing_show_result_exec(UnityEngine.Object buffer)
{
// Checked on every call while the animation runs: a finished world with its reward unclaimed has
// its chests, extra objects, level and controllers cleared and moves to reward.
GameEngine.m_missionCompleteGUISystem.execAnimation();

int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
if(GameEngine.m_worldLevelSystem.m_worldLevels[world_index].checkAllLevelsCompleted()
&& !GameEngine.m_worldLevelSystem.m_worldLevels[world_index].m_bRewardClaimed)
{

GameEngine.m_demoSystem.m_prevWorld = GameEngine.m_worldLevelSystem.m_currentWorld;
GameEngine.m_demoSystem.m_prevLevel = GameEngine.m_worldLevelSystem.m_currentLevel;
GameEngine.m_demoSystem.m_bReturnToPreviousLevel = false;

GameEngine.m_worldLevelSystem.destroyAllChests();
GameEngine.m_worldLevelSystem.destroyAllExtraObjects();

GameEngine.m_worldLevelSystem.unloadLevel();
GameEngine.m_controllerSystem.removeAllControllers();
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);


GameEngine.m_stateMachine.changeState(GameEngine.m_stateReward, null);
}
}

public static void state_racing_show_result_exit(UnityEngine.Object buffer)
{
// retain racing component time if heading to next world, or to the saving reminder that enters this state again
if(GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateReward && GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateSavingReminder)
GameEngine.destroyRacingSystem();


// Music fades back in on every exit.
GameEngine.m_musicBGMSystem.setFadeInEffect();

}


public static void state_prompt_quit_entry(UnityEngine.Object buffer)
{
// The quit prompt stops time, disables m_bFixedUpdate, shows the prompt, hides menus and idles the
// designer; exit reverses each step and returns the designer to its m_prevState.
Time.timeScale = 0.0f;

GameEngine.m_bFixedUpdate = false;
GameEngine.m_promptQuitGUISystem.showGUI();

GameEngine.m_menuGUISystem.hideAllMenuGUI();

GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);

}

public static void state_prompt_quit_exec(UnityEngine.Object buffer)
{
// do nothing, just wait for user to press the button, the confirmation windows stay
}

public static void state_prompt_quit_exit(UnityEngine.Object buffer)
{



Time.timeScale = 1.0f;

GameEngine.m_bFixedUpdate = true;
GameEngine.m_promptQuitGUISystem.hideGUI();

GameEngine.m_menuGUISystem.showMenuForDesignerState();

GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateMachine.m_prevState, null);

}

public static void state_chest_lucky_draw_entry(UnityEngine.Object buffer)
{
// The lucky draw starts its sub-machine at its main state and brings the money display forward,
// paired with appearBack in exit; both the sub-machine and its GUI are updated on every call.
GameEngine.m_chestLuckyDrawGUISystem.showGUI();
GameEngine.m_chestLuckyDrawSystem.m_stateMachine.changeState(GameEngine.m_chestLuckyDrawSystem.m_stateMain, null);

GameEngine.m_moneyGUISystem.appearFront();
GameEngine.m_bFixedUpdate = false;

GameEngine.m_menuGUISystem.hideAllMenuGUI();

GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
GameEngine.m_itemSelectionSystem.destroyItemDisplayList();
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);
}

public static void state_chest_lucky_draw_exec(UnityEngine.Object buffer)
{
GameEngine.m_chestLuckyDrawSystem.Update();
GameEngine.m_chestLuckyDrawGUISystem.Update();
}

public static void state_chest_lucky_draw_exit(UnityEngine.Object buffer)
{
GameEngine.m_chestLuckyDrawGUISystem.hideGUI();

GameEngine.m_moneyGUISystem.appearBack();
GameEngine.m_bFixedUpdate = true;


// Only the designer returns to its previous state; the controller sub-machine stays idle.
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateMachine.m_prevState, null);

}

public static void state_pre_map_editor_entry(UnityEngine.Object buffer)
{
// Map editor view: same centring as design mode, but a fixed size of 10 in every screen mode.
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultDesignCameraPosition;
GameEngine.m_CameraMain.transform.position += Vector3.right * (GameEngine.m_designerSystem.m_mapWidth-1) * 0.5f * 1.0f; // for centering
GameEngine.m_CameraMain.transform.rotation = Quaternion.identity;

GameEngine.m_CameraMain.orthographicSize = 10.0f;


GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;


// The editor GUI is destroyed and rebuilt: resources loaded, positions set, item frame hidden.
GameEngine.m_mapEditorSystem.m_GUI.destroyGUI();
GameEngine.m_mapEditorSystem.m_GUI.loadResources();
GameEngine.m_mapEditorSystem.m_GUI.setupGUIPosition();
GameEngine.m_mapEditorSystem.m_GUI.hideItemFrame();

GameEngine.m_mapEditorSystem.createDesignGrids();

int worldNo = GameEngine.m_worldLevelSystem.m_currentWorld;
int levelNo = GameEngine.m_worldLevelSystem.m_currentLevel;

// The level's map is read into the editor first, and only after that is the level unloaded.
LevelSystem ls = GameEngine.m_worldLevelSystem.m_worldLevels[worldNo];
GameEngine.m_mapEditorSystem.loadMapDataFromWorldLevel(ls, levelNo);

GameEngine.m_worldLevelSystem.unloadLevel();

GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithCoin();
GameEngine.m_mapEditorSystem.m_GUI.hideButtonBuyWithRealMoney();

// clear Weather
GameEngine.m_environmentSystem.changeWeather(EnvironmentSystem.ENVIRONMENT_SUNNY);

// Items are auto-unlocked and all three design permission flags are turned on for editing.
GameEngine.m_mapEditorSystem.autoUnlockItems();

GameEngine.m_bAllowDesignPlaceNewObject = true;
GameEngine.m_bAllowDesignRotateObject = true;
GameEngine.m_bAllowControllerTrigger = true;
}

public static void state_pre_map_editor_exec(UnityEngine.Object buffer)
{
// Pre map editor passes straight to the map editor on its first exec.
GameEngine.m_stateMachine.changeState(GameEngine.m_stateMapEditor, null);
}

public static void state_pre_map_editor_exit(UnityEngine.Object buffer)
{
}

public static void state_map_editor_entry(UnityEngine.Object buffer)
{
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultDesignCameraPosition;
GameEngine.m_CameraMain.transform.position += Vector3.right * (GameEngine.m_designerSystem.m_mapWidth-1) * 0.5f * 1.0f; // for centering
GameEngine.m_CameraMain.transform.rotation = Quaternion.identity;

GameEngine.m_CameraMain.orthographicSize = 10.0f;

GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;

// Entry repeats the camera setup of pre map editor, then clears designed objects, map, controllers
// and undo history and idles both sub-machines.
GameEngine.m_designerSystem.DestroyAllDesignedObjects();
GameEngine.m_designerSystem.clearMap();
GameEngine.m_designerSystem.m_stateMachine.changeState(GameEngine.m_designerSystem.m_stateIdle, null);
GameEngine.m_controllerSystem.removeAllControllers();
GameEngine.m_controllerSystem.m_stateMachine.changeState(GameEngine.m_controllerSystem.m_stateIdle, null);
GameEngine.m_designerSystem.m_undoSystem.clearAll();
GameEngine.m_menuGUISystem.hideAllMenuGUI();
GameEngine.m_levelSelectionGUISystem.hideGUI();
GameEngine.m_itemSelectionSystem.destroyItemDisplayList();

GameEngine.m_mapEditorSystem.showGUI();
GameEngine.m_mapEditorSystem.m_itemSelectionSystem.showItemDisplayList();

// The item frame is shown only when the editor's display list has at least one entry; an empty
// list hides it.
if(GameEngine.m_mapEditorSystem.m_itemSelectionSystem.m_displayList.Count > 0)
{
GameEngine.m_mapEditorSystem.m_GUI.showItemFrame();
}
else
{
GameEngine.m_mapEditorSystem.m_GUI.hideItemFrame();
}

GameEngine.m_menuGUISystem.resetButtonDisplayInactive();
}

public static void state_map_editor_exec(UnityEngine.Object buffer)
{
GameEngine.m_mapEditorSystem.Update();
}

public static void state_map_editor_exit(UnityEngine.Object buffer)
{

}

public static void state_quest_entry(UnityEngine.Object buffer)
{
// As with achievements: unload the world, hide level selection, then start the quest sub-machine
// at its quest state.
GameEngine.m_worldLevelSystem.unloadWorld();

GameEngine.m_levelSelectionGUISystem.hideGUI();

QuestSystem.m_stateMachine.changeState(QuestSystem.m_stateQuest, null);
}

public static void state_quest_exec(UnityEngine.Object buffer)
{
// update GUI per frame
QuestSystem.Update();
}

public static void state_quest_exit(UnityEngine.Object buffer)
{
}

public static void state_language_entry(UnityEngine.Object buffer)
{
// The language GUI is built fresh on entry and destroyed on exit; the button for the active
// language type is highlighted.
GameEngine.m_languageSystem.m_GUI.createGUIPrefab();
GameEngine.m_languageSystem.m_GUI.showGUI();

GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(GameEngine.m_languageSystem.getLanguageGUIActiveType());

GameEngine.m_moneyGUISystem.appearBack();
}

public static void state_language_exec(UnityEngine.Object buffer)
{

}

public static void state_language_exit(UnityEngine.Object buffer)
{
GameEngine.m_languageSystem.m_GUI.destroyGUI();
}

public static void state_game_trailer_demo_entry(UnityEngine.Object buffer)
{

// The trailer starts at zoom 12.5 with the counter at 0; the camera gets the simulation tilt and
// is placed 24.2 up and 65 right of the default simulation position.
GameEngine.m_game_trailer_camera_zoom = 12.5f;
GameEngine.m_game_trailer_camera_velocity = Vector3.right * 0.15f + Vector3.up * 0.0f;

GameEngine.m_CameraSecondary.clearFlags = CameraClearFlags.Depth;


GameEngine.m_CameraMain.transform.eulerAngles = new Vector3(20.0f, 340.0f, 0.0f);
GameEngine.m_CameraMain.transform.position = GameEngine.m_defaultSimulationCameraPosition + Vector3.up * 24.2f + Vector3.right * 65.0f;
GameEngine.m_firstTouchCameraPosition = GameEngine.m_CameraMain.transform.position;

GameEngine.m_transition_waiting_timer = 0;

m_trailerOrbitAngleOffset = 0.01f;
}

public static void state_game_trailer_demo_exec(UnityEngine.Object buffer)
{

// Menus, controller and money GUIs are hidden on every call, not just once.
GameEngine.m_menuGUISystem.hideAllMenuGUI();
GameEngine.m_controllerGUISystem.hideGUI();
GameEngine.m_moneyGUISystem.hideGUI();


// The speed bump is a bell curve over the counter: 0.315 at frame 300, about 0.09 at 290 or 310
// (exp(-1.25)), and about 0.002 at 280 or 320.
float valueX = GameEngine.m_transition_waiting_timer - 300;

float speedEffect = 0.315f * Mathf.Exp(-valueX * valueX * 0.0125f);

m_trailerOrbitAngleOffset += speedEffect;

// The orbit angle in radians grows 0.0042 per frame plus the accumulated bump, all scaled by 1.05;
// the camera sits on a circle of radius 20 in the XZ plane, phase-shifted by 3.125.
float camAngle = (GameEngine.m_transition_waiting_timer * 0.0042f + m_trailerOrbitAngleOffset);

camAngle *= 1.05f;

float camX = 20.0f * Mathf.Cos(camAngle + 3.125f);
float camZ = 20.0f * Mathf.Sin(camAngle + 3.125f);

// m_game_trailer_camera_velocity carries this orbit offset here, not a velocity.
GameEngine.m_game_trailer_camera_velocity = new Vector3(camX, 0.0f, camZ);


int world_index = GameEngine.m_worldLevelSystem.m_currentWorld;
// The orbit centre is the first entry of the current world's m_currentObjects, so that list must
// not be empty.
Vector3 tracks = GameEngine.m_worldLevelSystem.m_worldLevels[world_index].m_currentObjects[0].transform.position;

Vector3 targetPosition = GameEngine.m_game_trailer_camera_velocity + tracks;

GameEngine.m_CameraMain.transform.position = targetPosition;
// The size applied is the zoom computed on the previous call, 12.5 on the first; the new zoom
// swings between 12.55 and 15.55 as 14.05 - 1.5*sin(counter*0.0025).
GameEngine.m_CameraMain.orthographicSize = GameEngine.m_game_trailer_camera_zoom;
GameEngine.m_game_trailer_camera_zoom = 14.05f - 1.5f * Mathf.Sin(GameEngine.m_transition_waiting_timer * 0.0025f);

GameEngine.m_transition_waiting_timer++;

int world_index2 = GameEngine.m_worldLevelSystem.m_currentWorld;
Vector3 racer = GameEngine.m_worldLevelSystem.m_worldLevels[world_index2].m_currentObjects[0].transform.position;

// The camera then turns to face that same object, with world up.
GameEngine.m_CameraMain.transform.LookAt(racer, Vector3.up);
}

public static void state_game_trailer_demo_exit(UnityEngine.Object buffer)
{

}

}
