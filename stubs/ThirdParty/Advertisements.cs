// Stand-in for the Unity Ads package (UnityEngine.Advertisements: Advertisement, ShowOptions, ShowResult): not the package; written for this project's build. Always ready; every ad shown reports that it was watched to the end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		public static bool isInitialized { get; private set; }
		public static bool testMode { get; set; }
		public static void Initialize(string gameId) { Initialize(gameId, false); }
		public static void Initialize(string gameId, bool testMode) { Advertisement.testMode = testMode; isInitialized = true; }
		public static bool IsReady() { return true; }
		public static bool IsReady(string placementId) { return true; }
		public static bool isReady() { return true; }
		public static bool isReady(string zoneId) { return true; }
		public static void Show() { Show(null, null); }
		public static void Show(string placementId) { Show(placementId, null); }
		public static void Show(string placementId, ShowOptions options)
		{
			if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
		}
	}
}
