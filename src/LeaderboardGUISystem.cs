/*
 * Prompt GUI for the leaderboard screen that loads the "LeaderboardGUI" prefab on the given
 * camera. Each time it is shown, it writes the localized title, using the language's font, into
 * the first Text found under the prefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeaderboardGUISystem : PromptGUISystem {
	public LeaderboardGUISystem(Camera camera) {
		Init("LeaderboardGUI", camera);
	}


	public void showTitle() {
		if(m_prefabGUI == null) {
			return;
		}
		
		Transform tempTF = m_prefabGUI.transform;
		Text messageText = tempTF.gameObject.GetComponentInChildren<Text>();
		
		if(messageText == null) {
			return;
		}

		GameEngine.m_languageSystem.setLanguageFont(messageText);
		messageText.text = GameEngine.m_languageSystem.getLeaderboardTitle();
	}


	public override void showGUI() {
		base.showGUI();

		showTitle();
	}
}
