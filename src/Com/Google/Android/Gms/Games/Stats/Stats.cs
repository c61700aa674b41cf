namespace Com.Google.Android.Gms.Games.Stats
{
	using GoogleApiClient = Com.Google.Android.Gms.Common.Api.GoogleApiClient;

	/// <summary>
	/// Client for accessing the player stats component of Google Play Games. This provides access to
	/// player stats stored in the cloud.
	/// WARNING: This class is experimental and APIs may change. Not recommended for production use.
	/// </summary>
	public interface Stats
	{
		/// <summary>
		/// Loads a user's stats for the currently signed in account.
		/// </summary>
		/// <param name="apiClient">
		/// The API client to use to fetch data. This client must be signed in.
		/// </param>
		/// <param name="forceReload">
		/// If true, this call will clear any locally cached data and attempt to fetch the latest
		/// data from the server. This would commonly be used for something like a
		/// pull-to-refresh. Since this will block on network access, caching is recommended to
		/// improve user experience. This should almost alays be set to false, as it will prevent
		/// some caching of data.
		/// </param>
		/// <returns>
		/// a pending result that provides the <see cref="Stats_LoadPlayerStatsResultObject"/> to
		/// process.
		/// </returns>
		Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats (GoogleApiClient apiClient, bool forceReload);
	}

	/// <summary>
	/// Holds the collections or data returned by <see cref="Stats_loadPlayerStats_callback"/> and
	/// other asynchronous methods.
	/// WARNING: This class is experimental and APIs may change. Not recommended for production use.
	/// </summary>
	public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result
	{
		/// <summary>
		/// getStatus comes from Result and should be checked before the stats are read; per Result,
		/// it can be null after an unrecoverable client error. Several PlayerStats getters return
		/// -1 when the service did not set a value.
		/// </summary>
		PlayerStats getPlayerStats ();
	}
}
