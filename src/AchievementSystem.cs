using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The player's achievements: five goals (flying height, people rescued, coins earned, missions
/// completed, video ads watched) of six tiers each. A check unlocks every tier whose goal the
/// player's figure has reached, saves the lists, posts the unlock to the sign-in service where the
/// tier has a service id, and shows a notice naming each new one. m_GUI is the achievements screen.
/// </summary>
public class AchievementSystem
{
	// Notice codes of LanguageSystem.getAchievementNotificationText: the base plus the tier, from 1.
	public const int TYPE_EARNED = 0;
	public const int TYPE_RESCUED = 1000;
	public const int TYPE_FLY_HEIGHT = 2000;
	public const int TYPE_MISSIONS = 3000;
	public const int TYPE_VIDEO_ADS = 4000;

	public static readonly int[] m_flyHeightGoals = { 100, 2000, 5000, 10000, 100000, 1000000 };
	public static readonly int[] m_rescuedGoals = { 5, 20, 50, 100, 250, 500 };
	public static readonly int[] m_earnedGoals = { 100, 500, 1500, 3000, 5000, 10000 };
	public static readonly int[] m_missionsGoals = { 2, 5, 10, 18, 30, 45 };
	public static readonly int[] m_videoAdsGoals = { 1, 4, 8, 12, 25, 50 };

	// Only the flying, rescue and earning tiers have service ids.
	private static readonly string[] m_flyHeightIds = {
		Little_Rescue_Machine_GooglePlayServices.achievement_little_pilot,
		Little_Rescue_Machine_GooglePlayServices.achievement_eagle_pilot,
		Little_Rescue_Machine_GooglePlayServices.achievement_chief_pilot,
		Little_Rescue_Machine_GooglePlayServices.achievement_royal_pilot,
		Little_Rescue_Machine_GooglePlayServices.achievement_astronaut,
		Little_Rescue_Machine_GooglePlayServices.achievement_alien
	};
	private static readonly string[] m_rescuedIds = {
		Little_Rescue_Machine_GooglePlayServices.achievement_brave_citizen,
		Little_Rescue_Machine_GooglePlayServices.achievement_boys_brigade,
		Little_Rescue_Machine_GooglePlayServices.achievement_scout,
		Little_Rescue_Machine_GooglePlayServices.achievement_captain,
		Little_Rescue_Machine_GooglePlayServices.achievement_colonel,
		Little_Rescue_Machine_GooglePlayServices.achievement_general
	};
	private static readonly string[] m_earnedIds = {
		Little_Rescue_Machine_GooglePlayServices.achievement_little_townie,
		Little_Rescue_Machine_GooglePlayServices.achievement_big_townie,
		Little_Rescue_Machine_GooglePlayServices.achievement_rich_kid,
		Little_Rescue_Machine_GooglePlayServices.achievement_rich_dad,
		Little_Rescue_Machine_GooglePlayServices.achievement_marshal,
		Little_Rescue_Machine_GooglePlayServices.achievement_mr_president
	};

	// The save keys go by index in these lists, so their order is the tier order above.
	public static List<bool> m_bUnlockedFlyHeight = new List<bool>(new bool[6]);
	public static List<bool> m_bUnlockedRescued = new List<bool>(new bool[6]);
	public static List<bool> m_bUnlockedEarned = new List<bool>(new bool[6]);
	public static List<bool> m_bUnlockedMissions = new List<bool>(new bool[6]);
	public static List<bool> m_bUnlockedVideoAds = new List<bool>(new bool[6]);

	public static AchievementGUISystem m_GUI = new AchievementGUISystem();

	// ==========================================================================

	public static void checkFlyHeightAchievement()
	{
		checkAchievement(m_bUnlockedFlyHeight, m_flyHeightGoals, GameEngine.m_playerSystem.m_flyingRecord, TYPE_FLY_HEIGHT, m_flyHeightIds);
	}

	public static void checkRescuedAchievement()
	{
		checkAchievement(m_bUnlockedRescued, m_rescuedGoals, GameEngine.m_playerSystem.m_rescued, TYPE_RESCUED, m_rescuedIds);
	}

	public static void checkEarningAchievement()
	{
		checkAchievement(m_bUnlockedEarned, m_earnedGoals, GameEngine.m_playerSystem.m_money_earned, TYPE_EARNED, m_earnedIds);
	}

	public static void checkMissionsAchievement()
	{
		checkAchievement(m_bUnlockedMissions, m_missionsGoals, GameEngine.m_playerSystem.m_missionsCompleted, TYPE_MISSIONS, null);
	}

	public static void checkVideoAdsAchievement()
	{
		checkAchievement(m_bUnlockedVideoAds, m_videoAdsGoals, GameEngine.m_playerSystem.m_videoAdsViewed, TYPE_VIDEO_ADS, null);
	}

	// --------------------------------------------------------------------------

	private static void checkAchievement(List<bool> bUnlocked, int[] goals, int value, int typeBase, string[] serviceIds)
	{
		string notice = string.Empty;

		for(int i = 0; i < goals.Length; i++)
		{
			if(bUnlocked[i] || value < goals[i])
			{
				continue;
			}

			bUnlocked[i] = true;

			if(serviceIds != null)
			{
				GooglePlayServicesSystem.unlockAchievement(serviceIds[i]);
			}

			if(notice.Length > 0)
			{
				notice += "\n";
			}
			notice += GameEngine.m_languageSystem.getAchievementNotificationText(typeBase + i + 1);
		}

		if(notice.Length == 0)
		{
			return;
		}

		VELBELIX_FileIOSystem.saveLocalData_Achievements();

		PromptNotificationGUISystem prompt = new PromptNotificationGUISystem(GameEngine.m_CameraSecondary);
		prompt.createGUIPrefab();
		prompt.setContentText(notice);
		prompt.showGUI();
		GameEngine.m_audioSystem.playNotification();
	}
}
