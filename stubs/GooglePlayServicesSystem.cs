// Stand-in for GooglePlayServicesSystem, the game's door to the Google Play Games sign-in,
// leaderboard and achievement service: nothing is sent anywhere; each call prints what is posted.
using System;

public class GooglePlayServicesSystem
{
	/// <summary>
	/// statId names the statistic (2000 rescued, 1000 earned, 3000 missions, 1 flying, 4000 video
	/// ads, 5000/5001/5002 time played, 6000 racing); bShowUI asks for the board to be shown.
	/// </summary>
	public static void postToLeaderboard(int statId, bool bShowUI)
	{
		Console.WriteLine("GooglePlayServicesSystem: post to leaderboard " + statId + (bShowUI ? " (show board)" : ""));
	}

	public static void unlockAchievement(string achievementId)
	{
		Console.WriteLine("GooglePlayServicesSystem: unlock achievement " + achievementId);
	}
}
