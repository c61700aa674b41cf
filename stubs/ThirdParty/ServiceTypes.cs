// Stand-in for the Google Play Games plug-in and Google Play services types that src/GooglePlayGames and src/Com name in signatures (GooglePlayGames.Native.PInvoke.PlatformConfiguration, GooglePlayGames.BasicApi.CommonStatusCodes, GooglePlayGames.PlayerStats, Com.Google.Android.Gms.Common.Api.Status/GoogleApiClient/PendingResult, Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject), for the Anti-Cheat Toolkit namespace CodeStage.AntiCheat.ObscuredTypes, and for the engine namespaces UnityEngine.SceneManagement and UnityEngine.SocialPlatforms that the scripts only name in `using` lines: not those libraries; empty types written for this project's build.

namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration { }
}

namespace GooglePlayGames.BasicApi
{
	public enum CommonStatusCodes { Success = 0 }
}

namespace GooglePlayGames
{
	public class PlayerStats { }
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class Status { }
	public class GoogleApiClient { }
	public class PendingResult<R> { }
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class Stats_LoadPlayerStatsResultObject { }
}

namespace CodeStage.AntiCheat.ObscuredTypes
{
	internal class NamespacePlaceholder { }
}

namespace UnityEngine.SceneManagement
{
	internal class NamespacePlaceholder { }
}

namespace UnityEngine.SocialPlatforms
{
	internal class NamespacePlaceholder { }
}
