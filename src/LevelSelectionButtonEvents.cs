/*
 * Handlers for the level-selection buttons, each passing a click to GameEngine's world, state,
 * audio or leaderboard systems and playing the click sound.
 */
using UnityEngine;

public class LevelSelectionButtonEvents : MonoBehaviour {
	public void OnClickPrevWorld() {
		GameEngine.m_worldLevelSystem.prevWorld();
		
		GameEngine.m_audioSystem.playButtonClick();
	}


	public void OnClickNextWorld() {
		GameEngine.m_worldLevelSystem.nextWorld();
		
		GameEngine.m_audioSystem.playButtonClick();
	}
	

	public void OnClickBuyTicket() {
		GameEngine.m_worldLevelSystem.buyTicket(GameEngine.m_playerSystem);
		GameEngine.m_audioSystem.playButtonClick();
	}


	public void OnClickMapEditorShortcut() {
		GameEngine.m_audioSystem.playButtonClick();
		// Always reloads world index 1, not the currently selected world.
		GameEngine.m_worldLevelSystem.reloadWorld(1);
	}


	public void OnClickNewLevelShortcut() {
		GameEngine.m_audioSystem.playButtonClick();
		// Reloads the last entry of m_worldLevels: with 5 worlds this reloads index 4, and an
		// empty list would pass -1.
		GameEngine.m_worldLevelSystem.reloadWorld(GameEngine.m_worldLevelSystem.m_worldLevels.Count - 1);
	}


	public void OnClickLeaderBoard() {
		GameEngine.m_audioSystem.playButtonClick();		
		// Changes state first, then posts eight leaderboard ids with false as the second argument,
		// and only then shows the leaderboard GUI, which LeaderboardSystem creates on first use.
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLeaderboards, null);

		GooglePlayServicesSystem.postToLeaderboard(2000, false);
		GooglePlayServicesSystem.postToLeaderboard(1000, false);
		GooglePlayServicesSystem.postToLeaderboard(1, false);
		GooglePlayServicesSystem.postToLeaderboard(3000, false);
		GooglePlayServicesSystem.postToLeaderboard(4000, false);
		GooglePlayServicesSystem.postToLeaderboard(5000, false);
		GooglePlayServicesSystem.postToLeaderboard(5002, false);
		GooglePlayServicesSystem.postToLeaderboard(5001, false);
		
		LeaderboardSystem.showGUI();
	}
	
	
	public void OnClickAchievement() {
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateShowAchievements, null);
	}
	
	
	public void OnClickQuest() {
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateQuest, null);
	}
}
