namespace Com.Google.Android.Gms.Games.Stats
{
	/// <summary>
	/// Stats about a player.
	/// WARNING: This class is experimental and APIs may change. Not recommended for production use.
	/// </summary>
	public interface PlayerStats
	{
		/// <summary>
		/// Gets average session length measured in days.
		/// </summary>
		/// <returns>The average session length measured in days.</returns>
		float getAverageSessionLength ();
		/// <summary>
		/// Gets probability that a user will stop visiting the game within 28 days.
		/// </summary>
		/// <returns>
		/// probability in range [0.0, 1.0]. -1.0 signifies that this value was not set by the
		/// service.
		/// </returns>
		float getChurnProbability ();
		/// <summary>
		/// Gets number of days since the player had any interaction with Play games.
		/// </summary>
		/// <returns>
		/// number of days last interaction, or -1 if the player has never had any
		/// interaction
		/// </returns>
		int getDaysSinceLastPlayed ();
		/// <summary>
		/// Gets number of purchases in the current day.
		/// </summary>
		/// <returns>number of purchases in the current day.</returns>
		int getNumberOfPurchases ();
		/// <summary>
		/// Gets number of sessions the user can possibly have. Sessions are spaced {@link
		/// #getAverageSessionLength()} days apart.
		/// </summary>
		/// <returns>
		/// number of sessions user can have. -1 signifies that this value was not set by the
		/// service.
		/// </returns>
		int getNumberOfSessions ();
		/// <summary>
		/// Gets percentile of the user for session length. This order is by value.
		/// </summary>
		/// <returns>
		/// percentile in range [0.0, 1.0]. -1.0 signifies that this value was not set by the
		/// service.
		/// </returns>
		float getSessionPercentile ();
		/// <summary>
		/// Gets percentile of the user for spend probability. This order is by value.
		/// </summary>
		/// <returns>
		/// percentile in range [0.0, 1.0]. -1.0 signifies that this value was not set by the
		/// service.
		/// </returns>
		float getSpendPercentile ();
		/// <summary>
		/// Gets probability that the user will make an in-app purchase within 14 days.
		/// </summary>
		/// <returns>
		/// probability in range [0.0, 1.0]. -1.0 signifies that this value was not set by the
		/// service.
		/// </returns>
		float getSpendProbability ();
	}
}
