// Stand-ins for the ad SDKs: no network; each prints a line when it shows an ad that was set up first.
using static System.Console;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string game;
		public static void Initialize (string gameId, bool testMode) { game = gameId; }
		/// <summary>
		/// True as soon as Initialize has stored any game id, with nothing loaded, and testMode is
		/// ignored; in Unity Ads, IsReady reports whether an ad has finished loading.
		/// </summary>
		public static bool IsReady () { return game != null; }
		public static void Show () { if (IsReady ()) WriteLine ("Unity Ads: game " + game); }
	}
}

public class AdmobAd
{
	public enum BannerAdType { SmartBanner }
	public enum AdLayout { Bottom }
	static AdmobAd instance = new ();
	string banner;
	bool interstitial;
	public static AdmobAd Instance () { return instance; }
	public void LoadBannerAd (BannerAdType type, AdLayout layout) { banner = type + " banner at " + layout; }
	public void ShowBannerAd () { if (banner != null) WriteLine ("AdMob: " + banner); }
	public void LoadInterstitialAd (bool flag) { interstitial = true; }
	public void ShowInterstitialAd () { if (interstitial) WriteLine ("AdMob: interstitial"); interstitial = false; }
}

namespace ChartboostSDK
{
	public class CBLocation
	{
		public string name;
		public static CBLocation Default = new () { name = "Default" };
	}

	public static class CBExternal
	{
		static CBLocation cached;
		public static void cacheInterstitial (CBLocation location) { cached = location; }
		public static void showInterstitial (CBLocation location) { if (location == cached) WriteLine ("Chartboost: interstitial at " + location.name); }
	}
}

public static class AdColony
{
	static string zone;
	public static void Configure (string appVersion, string appId, string zoneId) { zone = zoneId; }
	public static bool IsVideoAvailable (string zoneId) { return zoneId == zone; }
	public static void ShowVideoAd (string zoneId) { if (IsVideoAvailable (zoneId)) WriteLine ("AdColony: zone " + zoneId); }
}

namespace AppTrackerUnitySDK
{
	public static class AppTrackerAndroid
	{
		static string key, cached;
		public static void startSession (string apiKey) { key = apiKey; }
		public static void loadModuleToCache (string placement) { if (key != null) cached = placement; }
		public static bool isAdReady (string placement) { return placement == cached; }
		public static void loadModule (string placement) { if (isAdReady (placement)) WriteLine ("Leadbolt: " + placement); }
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		static bool loaded;
		public static void init () {}
		public static void loadAd () { loaded = true; }
		public static void showAd () { if (loaded) WriteLine ("StartApp: ad"); loaded = false; }
	}
}
