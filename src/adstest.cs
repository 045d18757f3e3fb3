/*
 * Wraps several ad SDKs behind one lazily created shared object: init or cache calls prepare each
 * network, and show calls display ads. Coroutine methods poll every frame until an ad is ready,
 * then show it, so they must be run through a MonoBehaviour's StartCoroutine. IDs and keys are
 * plain fields read at init time, so set them before calling the init methods.
 */
using UnityEngine;
using ChartboostSDK;
using StartApp;
using UnityEngine.Advertisements;
using AppTrackerUnitySDK;

public class adstest
{

	private static adstest _instance;

	//UnityAdId
	public string UnityAdId = "YOUR_UNITY_ADS_GAME_ID";
	public static string AppID = "YOUR_ADCOLONY_APP_ID";
	public static string Appversion = "";
	public static string ZoneID = "YOUR_ADCOLONY_ZONE_ID";


	public string AdmobBannerId = string.Empty;
	public string AdmobInterstitialID = string.Empty;

	/// <summary>
	/// Not a MonoBehaviour: the first access builds the object with new, and later accesses return
	/// that same object.
	/// </summary>
	public static adstest Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new adstest ();
				return _instance;
			}
			return _instance;
		}
	}

	//Unity Ads
	public void InitializeUnityAds(bool testmode=false)
	{
		Advertisement.Initialize (UnityAdId,testmode);
			
	}
	//admob banner ad


	public void Load_Admob_Banner(){
		
		AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.SmartBanner, AdmobAd.AdLayout.Bottom);


	}


	public void Show_Admob_Banner(){

		AdmobAd.Instance().ShowBannerAd();


	}

	//Show Chartboost Interstitial And AdMob Full screen Ad
	public void InitChartboost(){

		CBExternal.cacheInterstitial(CBLocation.Default);

	}
	public void ShowChartboost(){

		CBExternal.showInterstitial(CBLocation.Default);

	}
	public void Load_Admob_InterstitialAd(){

		AdmobAd.Instance().LoadInterstitialAd(false);

	}
	public void Show_Admob_InterstitialAd(){
		
		AdmobAd.Instance().ShowInterstitialAd();

	}


	//show Unity ads



	public System.Collections.IEnumerator displayunityads ()
	{
		// Polls once per frame with no timeout, so the coroutine waits for as long as no ad is
		// ready.
		while (!Advertisement.IsReady()) {

			yield return null;
		}

		Advertisement.Show();

		yield return null;
	}





	//Show AdColonys Video Ads

	public void InitializeAdColony()
	{
	
		AdColony.Configure(Appversion, AppID, ZoneID);

	}



	public System.Collections.IEnumerator DisplayColonyAds(){

		while (!AdColony.IsVideoAvailable(ZoneID)) {

			yield return null;

		}

		AdColony.ShowVideoAd(ZoneID);

	}


	//Leadbolt 
	public static string leadboltApiKey= "YOUR_LEADBOLT_API_KEY";


	public System.Collections.IEnumerator ShowLeadboltInterstitial(){

		while (!AppTrackerAndroid.isAdReady("inapp")) {

			yield return null;
		}

		AppTrackerAndroid.loadModule("inapp");
	} 

	public void InitLeadbolt(){

		AppTrackerAndroid.startSession(leadboltApiKey);

	}
	public void CacheLeadbolt(){
		AppTrackerAndroid.loadModuleToCache("inapp");
	}



	//StartApp

	public void Init_StartApp(){

		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd();

	}

	public void Show_startApp(){

		StartApp.StartAppWrapper.showAd ();
		// Requests the next ad right after showing one, as Init_StartApp does for the first.
		StartApp.StartAppWrapper.loadAd ();

	}
}
