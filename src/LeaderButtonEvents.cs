/*
 * Button handlers for the leaderboard screen. Each score button posts one leaderboard id to
 * GooglePlayServicesSystem with true as the second argument, and the close button takes the screen
 * down.
 */
using UnityEngine;

public class LeaderButtonEvents : MonoBehaviour {
	public void OnClickRescue() {
		GooglePlayServicesSystem.postToLeaderboard(2000, true);
	}


	public void OnClickEarned() {
		GooglePlayServicesSystem.postToLeaderboard(1000, true);
	}


	public void OnClickMissions() {
		GooglePlayServicesSystem.postToLeaderboard(3000, true);
	}


	public void OnClickFlying() {
		GooglePlayServicesSystem.postToLeaderboard(1, true);
	}


	public void OnClickVideoAds() {
		GooglePlayServicesSystem.postToLeaderboard(4000, true);
	}


	public void OnClickRacing() {
		GooglePlayServicesSystem.postToLeaderboard(6000, true);
	}


	public void OnClickTimePlayed() {
		GooglePlayServicesSystem.postToLeaderboard(5000, true);
	}


	/// <summary>
	/// Hides the GUI before switching back to the pre-level-selection state, then plays the close
	/// sound.
	/// </summary>
	public void OnClickClose() {
		LeaderboardSystem.hideGUI();
		
		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);
		
		GameEngine.m_audioSystem.playButtonClose();
	}
}
