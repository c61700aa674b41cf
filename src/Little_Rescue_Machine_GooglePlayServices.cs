/*
 * Holds string identifiers for one leaderboard and eighteen achievements, so game code refers to
 * them by constant name instead of repeating literals. Because they are const, each value is
 * copied into the calling code when it compiles, so an edited value only takes effect once every
 * user of it is rebuilt.
 */
using UnityEngine;

/// <summary>
/// Static, so it cannot be instantiated and only groups these constants.
/// </summary>
public static class Little_Rescue_Machine_GooglePlayServices
{
	//----------------------------------------------
	//Leaderboard IDs
	public const string leaderboard_career_leaders = "YOUR_LEADERBOARD_CAREER_LEADERS_ID";
	//----------------------------------------------
	
	//----------------------------------------------
	//Achievement IDs
	public const string achievement_astronaut = "YOUR_ACHIEVEMENT_ASTRONAUT_ID";
	/// <summary>
	/// Only the string value identifies an achievement to the service; the field name is just how
	/// code refers to it.
	/// </summary>
	public const string achievement_scout = "YOUR_ACHIEVEMENT_SCOUT_ID";
	public const string achievement_captain = "YOUR_ACHIEVEMENT_CAPTAIN_ID";
	public const string achievement_chief_pilot = "YOUR_ACHIEVEMENT_CHIEF_PILOT_ID";
	public const string achievement_brave_citizen = "YOUR_ACHIEVEMENT_BRAVE_CITIZEN_ID";
	public const string achievement_little_townie = "YOUR_ACHIEVEMENT_LITTLE_TOWNIE_ID";
	public const string achievement_big_townie = "YOUR_ACHIEVEMENT_BIG_TOWNIE_ID";
	public const string achievement_alien = "YOUR_ACHIEVEMENT_ALIEN_ID";
	public const string achievement_little_pilot = "YOUR_ACHIEVEMENT_LITTLE_PILOT_ID";
	public const string achievement_marshal = "YOUR_ACHIEVEMENT_MARSHAL_ID";
	public const string achievement_eagle_pilot = "YOUR_ACHIEVEMENT_EAGLE_PILOT_ID";
	public const string achievement_general = "YOUR_ACHIEVEMENT_GENERAL_ID";
	public const string achievement_mr_president = "YOUR_ACHIEVEMENT_MR_PRESIDENT_ID";
	public const string achievement_rich_dad = "YOUR_ACHIEVEMENT_RICH_DAD_ID";
	public const string achievement_colonel = "YOUR_ACHIEVEMENT_COLONEL_ID";
	public const string achievement_rich_kid = "YOUR_ACHIEVEMENT_RICH_KID_ID";
	public const string achievement_royal_pilot = "YOUR_ACHIEVEMENT_ROYAL_PILOT_ID";
	public const string achievement_boys_brigade = "YOUR_ACHIEVEMENT_BOYS_BRIGADE_ID";
	//----------------------------------------------
}
