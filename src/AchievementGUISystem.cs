using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The achievements screen, prefab "AchievementGUI", built on its first show with the GUI camera.
/// Each tier has a child "Achievement" + its notice code (e.g. "Achievement2001") holding its goal
/// text and an "Unlocked" mark that shows when the tier is earned.
/// </summary>
public class AchievementGUISystem : PromptGUISystem
{
	// ==========================================================================

	public override void showGUI()
	{
		if(m_prefabGUI == null)
		{
			Init("AchievementGUI", GameEngine.m_CameraSecondary);
			createGUIPrefab();
		}

		base.showGUI();

		Text title = m_prefabGUI.transform.FindChild("Title").GetComponent<Text>();
		title.text = GameEngine.m_languageSystem.getAchievementTitle();
		GameEngine.m_languageSystem.setLanguageFont(title);
	}

	// --------------------------------------------------------------------------

	public void UpdateAchievementDisplay()
	{
		displayGoal(AchievementSystem.m_bUnlockedFlyHeight, AchievementSystem.TYPE_FLY_HEIGHT);
		displayGoal(AchievementSystem.m_bUnlockedRescued, AchievementSystem.TYPE_RESCUED);
		displayGoal(AchievementSystem.m_bUnlockedEarned, AchievementSystem.TYPE_EARNED);
		displayGoal(AchievementSystem.m_bUnlockedMissions, AchievementSystem.TYPE_MISSIONS);
		displayGoal(AchievementSystem.m_bUnlockedVideoAds, AchievementSystem.TYPE_VIDEO_ADS);
	}

	// --------------------------------------------------------------------------

	/// <summary>
	/// The goal text is the notice's last line ("Fly over 100 m."); the first line names the tier
	/// as unlocked, so it is left out for tiers not yet earned.
	/// </summary>
	private void displayGoal(List<bool> bUnlocked, int typeBase)
	{
		for(int i = 0; i < bUnlocked.Count; i++)
		{
			int type = typeBase + i + 1;
			Transform item = m_prefabGUI.transform.FindChild("Achievement" + type);

			item.FindChild("Unlocked").GetComponent<Image>().enabled = bUnlocked[i];

			string[] lines = GameEngine.m_languageSystem.getAchievementNotificationText(type).Split('\n');
			Text goal = item.FindChild("Text").GetComponent<Text>();
			goal.text = lines[lines.Length - 1];
			GameEngine.m_languageSystem.setLanguageFont(goal);
		}
	}
}
