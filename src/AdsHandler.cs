/*
 * Keeps one lazily created instance that wraps the ad libraries and Google Analytics.
 * InitializeAds runs setup in a fixed order: it caches a Chartboost interstitial, creates and
 * shows a top banner, loads an AdMob interstitial, then starts an analytics session. The id fields
 * and lcGoogleAnalytics are read during that setup, so they must be assigned first. The banner and
 * interstitial live in fields, so showing, hiding or displaying them needs that setup to have run.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;

public class AdsHandler {
	
	private static AdsHandler instance = null;
	
	public int ShowAdCounter = 0;

	public bool FirstTimeFlag;
	public bool AdmobAdsFlag = true;
	
	public string lcHeyzapAndAdmobScene;
	
	public string lcCbAndLBIntstlScene;
	
	public string lcLeadboltAlertScene;


	public string lcAdmobBanner;

	public string lcAdmobIntstl;

	public string lcLbAlert;
	public string lcLbIntstl;
	
	public string lcHeyzapPubId;
	public GoogleAnalyticsV3 lcGoogleAnalytics;
	
	#region Attributes Related To Ads Shuffle
	
	public bool FirstSceneAdsShuffle = false;
	public bool FirstSceneAdsFlag = false;
	
	public bool LastSceneAdsShuffle = false;
	public bool LastSceneAdsFlag = false;

	public bool HeyzapAdsFlag = false;
	#endregion
	
	private AdsHandler() {}
	/// <summary>
	/// The constructor is private, so this getter is the only way to get an instance, and it builds
	/// one on first access.
	/// </summary>
	public static AdsHandler Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new AdsHandler();
			}
			return instance;
		}
	}
	
	void Start () {
	
	} 
	
	void Update () {
	
	}
	
	public void InitializeAds(){
		InitializeChartboost();
		InitializeAdmobBanner();
		InitializeAdmobInterstitial();
		StartGoogleAnalyticSession();
	}
	
	
	void InitialzieHeyzap(){
	}
	
	public void ShowHeyzApp(){
	}
	
	#region Chartboost Implementaion
	public void InitializeChartboost(){
		Chartboost.cacheInterstitial(CBLocation.Default);
	}
	
	public void ShowChartboost(){
		Chartboost.showInterstitial(CBLocation.Default);
	}
	#endregion
	
	#region Admob Implementation
	public void InitializeAdmobBanner(){
		// The banner is requested and shown at once, so it appears at the top as soon as it is set
		// up.
		banner  = new BannerView(lcAdmobBanner,AdSize.SmartBanner,AdPosition.Top);
		banner.LoadAd(createAdRequest());
		banner.Show();
	}
	
	public void InitializeAdmobInterstitial(){
		interstitial = new InterstitialAd(lcAdmobIntstl);
		interstitial.LoadAd(createAdRequest());
	}
	
	public void ShowAdmobInterstitial(){
		// A shown interstitial cannot be shown again, so a new one is created and loaded for the
		// next call.
		interstitial.Show();
		InitializeAdmobInterstitial();
	}
	
	private AdRequest createAdRequest()
	{
		return new AdRequest.Builder()
			.Build();
	}
	
	public void VisibleAdmob()
	{
		banner.Show();
	}
	public void HideAdmob()
	{
		banner.Hide();
	}
	#endregion
	
	#region Leadbolt Implementation
	public void ShowLeadboltAlert(){
			// Both AdController methods reset the shared controller with a section id and then
			// load it; they differ only in the id.
			AdController.initAdWithSectionId(lcLbAlert, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	
	public void ShowLeadboltInterstitial(){
			AdController.initAdWithSectionId(lcLbIntstl, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	#endregion
	
	public void loadAndroidNative(){
		// Gets the Java class through JNI and keeps two objects: the one its static instance
		// method returns and its static _instance field.
		adTest = new AndroidJavaClass("com.jalvanex.noodlemaker.AndroidAds");
		_adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
		obj = adTest.GetStatic<AndroidJavaObject>("_instance");
	}
	
	public void StartGoogleAnalyticSession()
	{
		lcGoogleAnalytics.StartSession();
	}
	public void EndGoogleAnalyticSession()
	{
		lcGoogleAnalytics.Dispose();
	}
	public void LogScreenGoogleAnalytic(string screenName)
	{
		lcGoogleAnalytics.LogScreen(screenName);
		// Also sets the screen name on the tracker so later hits carry it.
		lcGoogleAnalytics.SetOnTracker(Fields.SCREEN_NAME,screenName);
	}
	
	public void LogEventGoogleAnalytic(string eventName)
	{
		// Every event goes under the ButtonTap category, with the given name as its action.
		lcGoogleAnalytics.LogEvent(new EventHitBuilder()
		                     .SetEventCategory("ButtonTap")
		                     .SetEventAction(eventName));
	}
	
	
	#region Google Mobile Ads
	private BannerView banner;
	public InterstitialAd interstitial;
	#endregion
	
	#region ANDROID NATIVE VARIABLES 
	public AndroidJavaClass adTest;
	public AndroidJavaObject _adTestObj;
	public AndroidJavaObject obj ;
	#endregion
}
