/*
 * Runs a Unity game's ads across AdMob, Chartboost, Unity Ads, Heyzap, AdColony and Facebook
 * Audience Network, and also handles analytics logging, popups and store links. Awake keeps one
 * persistent instance in the static adsManager. Start then picks the working ad IDs and
 * initializes every SDK, in that order, because initialization reads the chosen IDs. Game code
 * calls showAds with a menu code from 0 to 4; it walks that menu's AdsDisplay list in rotation and
 * tries up to four networks per entry until one shows. showRewardedVideo tries up to three
 * networks from rewardedAdPriority and raises the static rewardedCompleted event: right after
 * showing for AdColony and Heyzap, and on a finished result for Unity Ads. A stored AdsRemoved
 * flag gates banners and interstitials but not rewarded videos.
 */
using System;
using System.Collections.Generic;
using AudienceNetwork;
using AudienceNetwork.Utility;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using Facebook.Unity;
using UnityEngine.Analytics;
using AdColony;
public class AdsManager : MonoBehaviour {
	[Header("*** Game Essentials ***")]
	public string productName;
	public string packageName;
	public string currentVersion;

	/*
	* All the ads functions are performed below this point
	* So be carefull while making any changes in the code.
	*/
	[Header("*** Android Ad ID's ***")]
	public string adMobBannnerAdIdAnd;
	/// <summary>
	/// These Android IDs are what initAdsIDs copies into the working fields below when testingMode
	/// is off.
	/// </summary>
	public string adMobInterstitialAdIdAnd;
	public string unityAdIDAnd;
	public string facebookBannnerAdIdAnd;
	public string facebookInterstitialAdIdAnd;
	public string adColonyAdIdAnd;
	public string adColonyAdZone_1And;
	public string adColonyAdZone_2And;
	[Header("*** iOS Ad ID's ***")]
	public string adMobBannnerAdIdIOS;
	public string adMobInterstitialAdIdIOS;
	public string unityAdIDIOS;
	public string facebookBannnerAdIdIOS;
	public string facebookInterstitialAdIdIOS;
	public string adColonyAdIdIOS;
	public string adColonyAdZone_1IOS;
	public string adColonyAdZone_2IOS;
	[Header("*** Place Heyzap Constant ID's Here ***")]
	[SerializeField] private string heyZapAdId;
	//** To test your game with Test Ads
	//Make changes for below variable only
	//Real-Time Ads Id must be typed in Constant ID's Variables ABOVE 
	private string adMobBannnerAdId;
	/// <summary>
	/// Working IDs that initAds and the request and show helpers read; initAdsIDs fills them, so it
	/// must run before initAds.
	/// </summary>
	private string adMobInterstitialAdId;
	private string unityAdID;
	private string facebookBannnerAdId;
	private string facebookInterstitialAdId;
	private string adColonyAdId;
	private string AdZone_1;
	private string AdZone_2;
	//** Ads Related Priorities Settings Start 
	[Header("** Ads Related Priorities Settings Start **")]
	[Header("Rewarded Ad Calling Priority")]
	public RewardedAdDisplay rewardedAdPriority = new RewardedAdDisplay ();
	//Rewarded Ad Calling Setting End 

	//Interstitial Ads Calling Setting Start 
	//Back Button Clicked Calling setting
	[Header("Back Menus Calling Priority")]
	public List<AdsDisplay> backMenus = new List<AdsDisplay>();
	//Back To MainMenu Calling setting
	[Header("Back To MainMenu Calling Priority")]
	public List<AdsDisplay> backToMainMenu = new List<AdsDisplay> ();
	//Setting Menu Calling setting
	[Header("Setting Menu Calling Priority")]
	public List<AdsDisplay> settingsMenu = new List<AdsDisplay> ();
	//Pause Menu Calling Setting
	[Header("Pause Menu Ads Calling Priority")]
	public List<AdsDisplay> pauseMenu = new List<AdsDisplay> ();
	//Level Complete Failed Calling Setting 
	[Header("Level Failed and Complete Ads Calling Priority")]
	public List<AdsDisplay> levelCompleteFailAds = new List<AdsDisplay> ();

	//** Banner Ad Settings
	[Header("Banner Essentials")]
	public bool enableBannerAd;
	/// <summary>
	/// requestBannerAd maps this value onto an AdMob AdSize; None matches no branch and builds no
	/// view.
	/// </summary>
	public BannerAdSize bannerAdSize;
	//Only Applyc to Admob Banner at the moment
	public GoogleMobileAds.Api.AdPosition bannerLocation;
	//** Ads Related Priorities Settings END 

	//*****************Ad Colony****************	
	private AdColony.InterstitialAd _ad;
	//****************Ad Colony************

	//** Other Settings

	//More Apps link
	[Header("** Ads Related Priorities Settings END **")]
	[Header("** Other Information **")]
	[Header("More Apps Link Info.")]
	[SerializeField] private string[] moreAppsLinks;
	//Chose the account MoreApp Account Name from below 
	private string finalLauchLink;
	/// <summary>
	/// moreAppsLink reads this to choose which moreAppsLinks entry to return.
	/// </summary>
	public launchingAccountName launch_AccountName;

	//RateUs Link
	[Header("Rate Us Link")]
	[SerializeField] private string rateAppsLink;

	//Google Plus Link
	[Header("Google Plus Link")]
	[SerializeField] private string gPlusLink;

	//Facebook Link
	[Header("Facebook Link")]
	[SerializeField] private string fbLink;

	//****************Testing Ads Mode*************
	[Header("-- Testing Mode --")]
	[SerializeField] private bool testingMode;
	//****************Testing Ads Mode*************

	private bool Initialized;
	//** Remove ads
	private bool adsRemoved;
	//*************admob ads start*************
	private BannerView bannerAdView;
	/// <summary>
	/// Built once in initAds from the working ID; requestAdmobInterstitial reloads it with a fresh
	/// request.
	/// </summary>
	private GoogleMobileAds.Api.InterstitialAd interstitial;
	private AdRequest bannerRequest;
	private AdRequest interstitialRequest;
	//*************admob ads end*************
	//*********************Facebook Ads Start********************
	private AudienceNetwork.AdView adView;
	/// <summary>
	/// Replaced on every LoadInterstitial call; the previous object is disposed first.
	/// </summary>
	private AudienceNetwork.InterstitialAd interstitialAd;
	/// <summary>
	/// Set true only by the load callback in LoadInterstitial and cleared as soon as
	/// showFacebookInterstitial shows the ad.
	/// </summary>
	private  bool facebookInterstitialAdLoaded;
	//*********************Facebook Ads End********************

	//** Interstitial Ads calling Counting
	private int backMenuShowingCount;
	/// <summary>
	/// Each counter is the index of the next entry to use in its showAds list; it advances only
	/// when an ad actually shows and wraps to 0 when it reaches the list's Count.
	/// </summary>
	private int bacToMMShowingCount;
	private int settingShowingCount;
	private int pauseMenuShowingCount;
	private int failCompleteShowingCount;	

	/// <summary>
	/// The first instance to run Awake stores itself here; other scripts reach the manager through
	/// this field.
	/// </summary>
	public static AdsManager adsManager;	
	public delegate void onRewardedVideoViewedSuccessfull();
	/// <summary>
	/// Invoke on this static event throws NullReferenceException when it has no handlers, so a
	/// listener must subscribe before any rewarded video is shown.
	/// </summary>
	public static event onRewardedVideoViewedSuccessfull rewardedCompleted;

	void Awake() {
		// The first instance claims the static slot and survives scene loads; any later copy, such
		// as one in a reloaded scene, destroys its own GameObject.
		if (adsManager == null)	{
			adsManager = this;
			//Dont change this
			DontDestroyOnLoad (gameObject);
		} else {
			Destroy (gameObject);
		}
		// Runs in every instance, including a duplicate about to be destroyed, so the screen never
		// dims while the game runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	/// <summary>
	/// initAdsIDs must come first, since initAds and every request it makes read the working ID
	/// fields.
	/// </summary>
	void Start() {
		initAdsIDs ();
		initAds();
	}

	private void initAdsIDs()	{
		//** To test your game with Test Ads
		//Make changes for below variable only
		//Real-Time Ads Id must be typed in Constant ID's Variables ABOVE 
		if (testingMode == false) {		
			// Live mode fills every working field from the Android inspector values.
			adMobBannnerAdId = adMobBannnerAdIdAnd;
			adMobInterstitialAdId = adMobInterstitialAdIdAnd;
			unityAdID = unityAdIDAnd;
			facebookBannnerAdId = facebookBannnerAdIdAnd;
			facebookInterstitialAdId = facebookInterstitialAdIdAnd;
			adColonyAdId = adColonyAdIdAnd;
			AdZone_1 = adColonyAdZone_1And;
			AdZone_2 = adColonyAdZone_2And;
		} else {
			//** Admob Test Ads Ids
			adMobBannnerAdId = "ca-app-pub-3940256099942544/6300978111";
			// In testing mode only the AdMob and Facebook working IDs are set; unityAdID,
			// adColonyAdId and both zones stay null and are passed on as such by initAds.
			adMobInterstitialAdId = "ca-app-pub-3940256099942544/1033173712";
			//** Facebook Test Ads Id
			facebookBannnerAdId =  "IMG_16_9_APP_INSTALL#" + facebookBannnerAdIdAnd;
			// The Facebook test IDs are a test tag joined by '#' to the Android placement ID, so
			// that inspector field still needs a real value in testing mode.
			facebookInterstitialAdId = "VID_HD_9_16_39S_APP_INSTALL#" + facebookInterstitialAdIdAnd;
		}
	}

	void initAds() {
		// Set before any SDK call, so later checks see the manager as started even if an SDK call
		// below fails.
		Initialized = true;
		//**********Remove Ads Start*******
		if (PlayerPrefs.GetInt ("AdsRemoved", 0) == 1) {
			// A stored 1 under AdsRemoved, written by removeAds, restores the removed state on
			// later launches; any other value leaves ads on.
			adsRemoved = true;
		}
		//**********Remove Ads End*********

		//**********Admob Banner Start********* 
		if (enableBannerAd) {
			// Builds the banner view without loading it; showBannerAd does the loading.
			requestBannerAd ();
		}
		// The interstitial object must exist before requestAdmobInterstitial at the end of this
		// method calls LoadAd on it.
		interstitial = new GoogleMobileAds.Api.InterstitialAd (adMobInterstitialAdId);
		//***********Admob banner End********* 

		//**********Chartboost Ads Start*******
		Chartboost.setAutoCacheAds(true);
		Chartboost.cacheInterstitial (CBLocation.Default);
		//**********Chartboost Ads End*********

		//**********Unity ADs start*********
		//True is Test Ad
		Advertisement.Initialize(unityAdID,testingMode);
		//**********Unity ADs End*********

		//**********Heyzap ADs start*********
		HeyzapAds.Start (heyZapAdId, 0);
		// Starts an incentivized fetch right after the SDK starts.
		HZIncentivizedAd.Fetch ();
		//**********Heyzap ADs End*********

		//****Ad colony start***
		AppOptions appOptions = new AppOptions ();
		appOptions.UserId = "74314";
		// AdColony ads are requested in landscape orientation.
		appOptions.AdOrientation = AdOrientationType.AdColonyOrientationLandscape;
		// Both zones are handed to Configure; AdZone_1 serves interstitials and AdZone_2 serves
		// rewarded requests.
		string[] zoneIds = { AdZone_1, AdZone_2};
		Ads.Configure (adColonyAdId, appOptions, zoneIds);
		// Handlers are attached before the zone requests below, so the replies have a handler that
		// stores them in _ad.
		RegisterForAdsCallbacks ();
		requestAdColonyAds ();
		requestRewardedAdColonyAds ();
		//****Ad colony end***

		//**********Facebook Ads start*********
		if (!FB.IsInitialized) {
			// On first start FB.Init gets the init and hide callbacks; if the SDK is already up,
			// only the activation event is sent.
			FB.Init(InitCallback, OnHideUnity);
		} else {
			FB.ActivateApp();
		}
		//**********Facebook Ads End*********

		//**********Store info init**************
		rateAppsLink = "https://play.google.com/store/apps/details?id=" + packageName;
		//**********Store info int**************

		//***********Rquesting initially all ads to cache should visible***
		requestBannerAd ();
		// This requestBannerAd runs whatever enableBannerAd holds and replaces any view built
		// earlier in this method, so a view exists unless bannerAdSize is None.
		requestAdmobInterstitial ();
		requestChartboostInterstitial ();
		requestRewardedAdColonyAds ();
		//***********Rquesting initially all ads to cache should visible***
	}

	/// <summary>
	/// Activation is only signalled once init has succeeded; a failed init is logged and not
	/// retried.
	/// </summary>
	private void InitCallback()	{
		/// FACEBOOK SDK INIT CALL BACK
		if (FB.IsInitialized) {
			// Signal an app activation App Event
			FB.ActivateApp();
		} else {
			Debug.Log("Failed to Initialize the Facebook SDK");
		}
	}

	/// <summary>
	/// Freezes game time while Facebook UI covers the game and restores normal speed when the game
	/// is shown again.
	/// </summary>
	private void OnHideUnity(bool isGameShown){
		// FACEBOOK ADS HIDE AND SHOW SDK
		if (!isGameShown) {
			// Pause the game - we will need to hide
			Time.timeScale = 0;
		} else {
			// Resume the game - we're getting focus again
			Time.timeScale = 1;
		}
	}

	void RegisterForAdsCallbacks(){
		// Replies for both zones come through this one handler, so interstitial and rewarded show
		// paths both use whichever ad arrived last.
		Ads.OnRequestInterstitial += ad => {
			_ad = ad; 
		};

		Ads.OnExpiring += ad => {
			// An expiring ad is re-requested for its own zone, and the new reply then replaces _ad
			// through the handler above.
			Ads.RequestInterstitialAd(ad.ZoneId);
		};

		// Nothing is granted here; AdColony rewards go through rewardedCompleted in
		// showAdColonyRewardedAd.
		Ads.OnRewardGranted += (zoneId, success, name, amount) => {
		};
	}

	//** Requests for ads START ** 
	//*****admob start***
	void requestBannerAd() {
		// Only constructs the view for the chosen size at bannerLocation; no request is sent until
		// showBannerAd. With None, bannerAdView keeps its old value, which is null on the first
		// call.
		if (bannerAdSize == BannerAdSize.Banner) {
			bannerAdView = new BannerView (adMobBannnerAdId, GoogleMobileAds.Api.AdSize.Banner, bannerLocation);
		} else if (bannerAdSize == BannerAdSize.MediumRectangle) {
			bannerAdView = new BannerView (adMobBannnerAdId, GoogleMobileAds.Api.AdSize.MediumRectangle, bannerLocation);
		} else if (bannerAdSize == BannerAdSize.IABBanner) {
			bannerAdView = new BannerView (adMobBannnerAdId, GoogleMobileAds.Api.AdSize.IABBanner, bannerLocation);
		} else if (bannerAdSize == BannerAdSize.Leaderboard) {
			bannerAdView = new BannerView (adMobBannnerAdId, GoogleMobileAds.Api.AdSize.Leaderboard, bannerLocation);
		} else if (bannerAdSize == BannerAdSize.SmartBanner) {
			bannerAdView = new BannerView (adMobBannnerAdId, GoogleMobileAds.Api.AdSize.SmartBanner, bannerLocation);
		}
		//***admob end***
	}

	//*****facebook start***
	public void LoadBanner() {
		// A banner already up is removed first, so only one view stays.
		destroyFacebookBannerAd ();
		// Registers a fixed test device ID with Audience Network on every banner load.
		AdSettings.AddTestDevice("a92cd31737b15a054a47cc36039764f8");
		//Dont change this 
		int height = 90;
		// The offset below uses the same 90 as this banner size; if AdUtility.height() returns
		// 800, the view is placed at y 710, so its 90-unit height ends at the bottom edge.
		var view = new AudienceNetwork.AdView(facebookBannnerAdId, AudienceNetwork.AdSize.BANNER_HEIGHT_90);
		//Showing the add at the Bottom
		view.Show(AdUtility.height() - height);
		adView = view;
		adView.Register(gameObject);
		// Set delegates to get notified on results.
		adView.AdViewDidLoad = delegate() {
			Debug.Log("Ad view loaded.");
			// The view is positioned again once the ad has loaded, at the same bottom offset.
			adView.Show(AdUtility.height() - height);
		};
		// A load failure is only logged; nothing retries until LoadBanner is called again.
		view.AdViewDidFailWithError = delegate(string error) {
			Debug.Log("Ad view failed to load with error: " + error);

		};
		view.AdViewWillLogImpression = delegate() {
			Debug.Log("Ad view logged impression.");
		};
		view.AdViewDidClick = delegate() {
			Debug.Log("Ad view clicked.");
		};
		// Initiate a request to load an ad.
		view.LoadAd ();
	}

	public void LoadInterstitial() {
		// Disposes the previous interstitial before the field is replaced, so only one Audience
		// Network interstitial object is held.
		if (interstitialAd != null) {
			interstitialAd.Dispose ();
		}
		interstitialAd = new AudienceNetwork.InterstitialAd(facebookInterstitialAdId);
		interstitialAd.Register(gameObject);
		// Set delegates to get notified on results.
		interstitialAd.InterstitialAdDidLoad = delegate() {
			Debug.Log("Interstitial ad loaded.");
			// This flag is the only readiness signal that showFacebookInterstitial checks.
			facebookInterstitialAdLoaded = true;
		};
		// A failed load leaves the flag false, so the next showFacebookInterstitial starts another
		// load.
		interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
		};
		interstitialAd.InterstitialAdWillLogImpression = delegate() {
			Debug.Log("Interstitial ad logged impression.");
		};
		interstitialAd.InterstitialAdDidClick = delegate() {
			Debug.Log("Interstitial ad clicked.");
		};
		// Initiate a request to load an ad.
		interstitialAd.LoadAd();
	}

	/// <summary>
	/// Each load uses a new AdRequest, which requires the object created in initAds.
	/// </summary>
	private void requestAdmobInterstitial() {
		interstitialRequest = new AdRequest.Builder().Build();
		interstitial.LoadAd (interstitialRequest);
	}

	private void requestChartboostInterstitial() {
		Chartboost.cacheInterstitial (CBLocation.Default);
	}

	/// <summary>
	/// Asks only for read permissions; the login result is not handled here.
	/// </summary>
	public void FaceeBookLogin() {
		var perms = new List<string>(){"public_profile", "email", "user_friends"};
		FB.LogInWithReadPermissions(perms);
	}
	//** Requests for ads END ** 

	//**********FUNCTIONS COMMUNICATION START**********

	//**** SHOWING BANNER ADS START ****

	//**** SHOWING ADMOB BANNER ****
	public void showBannerAd() {
		// Loads a fresh request into the view that requestBannerAd built; with bannerAdSize None
		// there is no view to load into.
		if (adsRemoved == false) {
			bannerRequest = new AdRequest.Builder().Build();
			bannerAdView.LoadAd (bannerRequest);
		} else if (adsRemoved == true) {
			Debug.Log ("AdsManager : All Ads where removed");
		} else if (Initialized == false) {
			Debug.Log ("AdsManager : Not Initialized");
		}
	}
	//**** HIDE ADMOB BANNER ****
	public void destroyBannerAd() {
		bannerAdView.Hide ();
		bannerAdView.Destroy ();
	}

	//**** HIDE FACEBOOK BANNER ****
	public void destroyFacebookBannerAd() {
		// Disposes the current Audience Network banner before a new one is made or when the banner
		// is hidden.
		if (adView) {
			adView.Dispose ();
		}
	}
	//**** SHOWING FACEBOOK BANNER ****
	public void showFacebookBannerAd() {
		if (adsRemoved == false) {
			// LoadBanner disposes any current Facebook banner first, so repeated calls keep a
			// single view.
			LoadBanner ();
		} else if (adsRemoved == true) {
			Debug.Log ("AdsManager : All Ads where removed");
		} else if (Initialized == false) {
			Debug.Log ("AdsManager : Not Initialized");
		}
	}
	//**** SHOWING BANNER ADS ENDED ****

	//**** SHOWING ADS START ****
	//**** ADCOLONY ADS AD START ****
	private void requestAdColonyAds() {
		// Requests a zone 1 interstitial unless ads were removed; the reply reaches _ad through
		// the handler in RegisterForAdsCallbacks.
		if (adsRemoved == false) {
			Ads.RequestInterstitialAd(AdZone_1);
		} else if (adsRemoved == true) {
			Debug.Log ("AdsManager : All Ads where removed");
		} else if (Initialized == false) {
			Debug.Log ("AdsManager : Not Initialized");
		}
	}

	/// <summary>
	/// Menu codes select the list: 0 back menus, 1 back to main menu, 2 settings, 3 pause, 4 level
	/// complete or fail; any other value does nothing.
	/// </summary>
	public void showAds(int temp) {
		if (adsRemoved == false) {
			if (temp == 0) {
				// Tries the current entry's four priorities in order. A show helper that has
				// nothing ready starts a reload and returns false, so the next priority is tried.
				// For example, an entry set to Chartboost then AdMob with no Chartboost ad cached
				// re-caches Chartboost and shows AdMob if it is loaded. An empty list throws
				// ArgumentOutOfRangeException at the index lookup.
				if (firstAdCalling (backMenus, backMenuShowingCount)) {
					backMenuShowingCount++;
				} else if (secondAdCalling (backMenus, backMenuShowingCount)) {
					backMenuShowingCount++;
				} else if (thirdAdCalling (backMenus, backMenuShowingCount)) {
					backMenuShowingCount++;
				} else if (fourthAdCalling (backMenus, backMenuShowingCount)) {
					backMenuShowingCount++;
				} else {
					// When nothing shows, the counter stays put, so the same entry is tried again
					// on the next call.
					Debug.Log ("AdsManager : No Ad was Displayed Check internet or initilization of plugin");
				}
				// Wraps the rotation. With three entries the counter goes 0, 1, 2, then 3 resets
				// to 0, so the first entry is used again.
				if (backMenuShowingCount == backMenus.Count) {
					backMenuShowingCount = 0;
				}
			}
			if (temp == 1) {
				if (firstAdCalling (backToMainMenu, bacToMMShowingCount)) {
					bacToMMShowingCount++;
				} else if (secondAdCalling (backToMainMenu, bacToMMShowingCount)) {
					bacToMMShowingCount++;
				} else if (thirdAdCalling (backToMainMenu, bacToMMShowingCount)) {
					bacToMMShowingCount++;
				} else if (fourthAdCalling (backToMainMenu, bacToMMShowingCount)) {
					bacToMMShowingCount++;
				} else {
					Debug.Log ("AdsManager : No Ad was Displayed Check internet or initilization of plugin");
				}
				if (bacToMMShowingCount == backToMainMenu.Count) {
					bacToMMShowingCount = 0;
				}
			}
			if (temp == 2) {
				if (firstAdCalling (settingsMenu, settingShowingCount)) {
					settingShowingCount++;
				} else if (secondAdCalling (settingsMenu, settingShowingCount)) {
					settingShowingCount++;
				} else if (thirdAdCalling (settingsMenu, settingShowingCount)) {
					settingShowingCount++;
				} else if (fourthAdCalling (settingsMenu, settingShowingCount)) {
					settingShowingCount++;
				} else {
					Debug.Log ("AdsManager : No Ad was Displayed Check internet or initilization of plugin");
				}
				if (settingShowingCount == settingsMenu.Count) {
					settingShowingCount = 0;
				}
			}
			if (temp == 3) {
				if (firstAdCalling (pauseMenu, pauseMenuShowingCount)) {
					pauseMenuShowingCount++;
				} else if (secondAdCalling (pauseMenu, pauseMenuShowingCount)) {
					pauseMenuShowingCount++;
				} else if (thirdAdCalling (pauseMenu, pauseMenuShowingCount)) {
					pauseMenuShowingCount++;
				} else if (fourthAdCalling (pauseMenu, pauseMenuShowingCount)) {
					pauseMenuShowingCount++;
				} else {
					Debug.Log ("AdsManager : No Ad was Displayed Check internet or initilization of plugin");
				}
				if (pauseMenuShowingCount == pauseMenu.Count) {
					pauseMenuShowingCount = 0;
				}
			} 
			if (temp == 4) {
				if (firstAdCalling (levelCompleteFailAds, failCompleteShowingCount)) {
					failCompleteShowingCount++;
				} else if (secondAdCalling (levelCompleteFailAds, failCompleteShowingCount)) {
					failCompleteShowingCount++;
				} else if (thirdAdCalling (levelCompleteFailAds, failCompleteShowingCount)) {
					failCompleteShowingCount++;
				} else if (fourthAdCalling (levelCompleteFailAds, failCompleteShowingCount)) {
					failCompleteShowingCount++;
				} else {
					Debug.Log ("AdsManager : No Ad was Displayed Check internet or initilization of plugin");
				}
				if (failCompleteShowingCount == levelCompleteFailAds.Count) {
					failCompleteShowingCount = 0;
				}
			}
		} else if (adsRemoved == true) {
			Debug.Log ("AdsManager : All Ads where removed");
		} else if (Initialized == false) {
			Debug.Log ("AdsManager : Not Initialized");
		}
	}
	//**** ADCOLONY ADS AD END ****

	//**** ALL ADS CALLING FUNCTIONS ****
	private bool firstAdCalling(List<AdsDisplay> temp, int adNumber) {
		// Maps the entry's first priority to its show helper and returns true only if that helper
		// reports the ad was shown; a failed helper falls through to false.
		if (temp[adNumber].firstPriorityCall == AdsDisplay.firstPriority.Admob) {
			if (showAdMobInterstitial ()) {
				Debug.Log("AdsManager : Admob Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].firstPriorityCall == AdsDisplay.firstPriority.Chartboost) {
			if (showChartboostInterstitial ()) {
				Debug.Log("AdsManager : Chartboost Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].firstPriorityCall == AdsDisplay.firstPriority.HeyZap) {
			if (ShowHeyzapInterstitialAd ()) {
				Debug.Log("AdsManager : Heyzap Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].firstPriorityCall == AdsDisplay.firstPriority.Facebook) {
			if (showFacebookInterstitial ()) {
				Debug.Log("AdsManager : Facebook Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].firstPriorityCall == AdsDisplay.firstPriority.UnityAds) {
			if (showUnityAd ()) {
				Debug.Log("AdsManager : Unity Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].firstPriorityCall == AdsDisplay.firstPriority.AdColony) {
			if (adColonyInterstitial()) {
				Debug.Log("AdsManager : AdColony Ad was successfully shown");
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Same mapping as firstAdCalling but reads secondPriorityCall of the same entry.
	/// </summary>
	private bool secondAdCalling(List<AdsDisplay> temp, int adNumber) {
		if (temp[adNumber].secondPriorityCall == AdsDisplay.secondPriority.Admob) {
			if (showAdMobInterstitial ()) {
				Debug.Log("AdsManager : Admob Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].secondPriorityCall == AdsDisplay.secondPriority.Chartboost) {
			if (showChartboostInterstitial ()) {
				Debug.Log("AdsManager : Chartboost Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].secondPriorityCall == AdsDisplay.secondPriority.HeyZap) {
			if (ShowHeyzapInterstitialAd ()) {
				Debug.Log("AdsManager : Heyzap Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].secondPriorityCall == AdsDisplay.secondPriority.Facebook) {
			if (showFacebookInterstitial ()) {
				Debug.Log("AdsManager : Facebook Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].secondPriorityCall == AdsDisplay.secondPriority.UnityAds) {
			if (showUnityAd ()) {
				Debug.Log("AdsManager : Unity Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].secondPriorityCall == AdsDisplay.secondPriority.AdColony) {
			if (adColonyInterstitial ()) {
				Debug.Log("AdsManager : AdColony Ad was successfully shown");
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Same mapping, reading thirdPriorityCall.
	/// </summary>
	private bool thirdAdCalling(List<AdsDisplay> temp, int adNumber) {
		if (temp[adNumber].thirdPriorityCall == AdsDisplay.thirdPriority.Admob) {
			if (showAdMobInterstitial ()) {
				Debug.Log("AdsManager : Admob Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].thirdPriorityCall == AdsDisplay.thirdPriority.Chartboost) {
			if (showChartboostInterstitial ()) {
				Debug.Log("AdsManager : Chartboost Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].thirdPriorityCall == AdsDisplay.thirdPriority.HeyZap) {
			if (ShowHeyzapInterstitialAd ()) {
				Debug.Log("AdsManager : Heyzap Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].thirdPriorityCall == AdsDisplay.thirdPriority.Facebook) {
			if (showFacebookInterstitial ()) {
				Debug.Log("AdsManager : Facebook Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].thirdPriorityCall == AdsDisplay.thirdPriority.UnityAds) {
			if (showUnityAd ()) {
				Debug.Log("AdsManager : Unity Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].thirdPriorityCall == AdsDisplay.thirdPriority.AdColony) {
			if (adColonyInterstitial ()) {
				Debug.Log("AdsManager : AdColony Ad was successfully shown");
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Same mapping, reading fourthPriorityCall, the last fallback before showAds logs that nothing
	/// was shown.
	/// </summary>
	private bool fourthAdCalling(List<AdsDisplay> temp, int adNumber) {
		if (temp[adNumber].fourthPriorityCall == AdsDisplay.fourthPriority.Admob) {
			if (showAdMobInterstitial ()) {
				Debug.Log("AdsManager : Admob Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].fourthPriorityCall == AdsDisplay.fourthPriority.Chartboost) {
			if (showChartboostInterstitial ()) {
				Debug.Log("AdsManager : Chartboost Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].fourthPriorityCall == AdsDisplay.fourthPriority.HeyZap) {
			if (ShowHeyzapInterstitialAd ()) {
				Debug.Log("AdsManager : Heyzap Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].fourthPriorityCall == AdsDisplay.fourthPriority.Facebook) {
			if (showFacebookInterstitial ()) {
				Debug.Log("AdsManager : Facebook Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].fourthPriorityCall == AdsDisplay.fourthPriority.UnityAds) {
			if (showUnityAd ()) {
				Debug.Log("AdsManager : Unity Ad was successfully shown");
				return true;
			}
		} else if (temp[adNumber].fourthPriorityCall == AdsDisplay.fourthPriority.AdColony) {
			if (adColonyInterstitial ()) {
				Debug.Log("AdsManager : AdColony Ad was successfully shown");
				return true;
			}
		}
		return false;
	}
	//**** SHOWING ADS ENDED ****

	//**** SHOWING REWARDED VIDEO START ****
	//**** ADCOLONY REWARDED VIDEO AD START ****
	private void requestRewardedAdColonyAds() {
		// The rewarded zone is requested with only the post-ad popup enabled; the reply lands in
		// the shared _ad like an interstitial.
		AdOptions adOptions = new AdOptions();
		adOptions.ShowPrePopup = false; 
		adOptions.ShowPostPopup = true;
		Ads.RequestInterstitialAd(AdZone_2, adOptions);
	}
	//**** ADCOLONY REWARDED VIDEO AD END ****

	//**** ALL ADS CALLING FUNCTIONS ****
	private bool showAdMobInterstitial() {
		// When no ad is loaded, a new load starts and false lets the caller fall back; this
		// network can only succeed on a later call.
		if (interstitial.IsLoaded()) {
			interstitial.Show ();
			return true;
		} else {
			requestAdmobInterstitial ();
		}
		return false;
	}
	private bool showFacebookInterstitial() {
		// The flag is cleared after showing, so the same loaded ad is not shown twice, and the
		// next call loads a new one.
		if (facebookInterstitialAdLoaded) {
			interstitialAd.Show ();
			facebookInterstitialAdLoaded = false;
			return true;
		} else {
			LoadInterstitial ();
		}
		return false;
	}
	//**** CHARTBOOST INTERSTITIAL AD START ****
	private bool showChartboostInterstitial() {
		// Shows only what is cached at the default location; otherwise it re-caches and reports
		// failure.
		if (Chartboost.hasInterstitial (CBLocation.Default)) {
			Chartboost.showInterstitial (CBLocation.Default);
			return true;
		} else {
			requestChartboostInterstitial ();
		}
		return false;
	}
	//**** CHARTBOOST INTERSTITIAL AD END ****

	//**** UNITY AD START ****
	private bool showUnityAd() {
		// Unlike the other helpers, this one makes no load request when nothing is ready.
		if (Advertisement.IsReady ()) {
			Advertisement.Show ();
			return true;
		} 
		return false;
	}
	//**** UNITY AD END ****

	//**** ADCOLONY AD START ****
	private bool adColonyInterstitial() {
		// Shows whatever ad object _ad holds, which may have come from either zone; when it is
		// null, a zone 1 request is made for next time.
		if (_ad != null) {
			Ads.ShowAd (_ad);
			return true;
		} else {
			requestAdColonyAds ();
		}
		return false;
	}
	//**** ADCOLONY AD END ****

	//**** ALL ADS AD END ****

	//**** ALL REWARDED VIDEO CALLING ****

	public void showRewardedVideo() {
		// Tries the three rewarded priorities in order and is not gated by adsRemoved. If all
		// fail, a popup is shown; for example, a default RewardedAdDisplay has None in every slot,
		// so no branch matches and the popup always appears.
		if (rewardedFirstEvent()) {
			Debug.Log ("First Priority Rewarded Ad Shown");
		} else if (rewardedSecondEvent ()) {
			Debug.Log ("First Priority Rewarded Ad Failed calling next");
			Debug.Log ("Second Priority Rewarded Ad Shown");
		} else if (rewardedThirdEvent ()) {
			Debug.Log ("First Priority Rewarded Ad Failed calling next");
			Debug.Log ("Second Priority Rewarded Ad Failed calling next");
			Debug.Log ("Third Priority Rewarded Ad Shown");
		} else {
			Debug.Log ("All Priorities of Rewarded Ad Failed");
			// The popup's OK action and dismiss listener only log.
			MNPopup myPopUp= new MNPopup("OOPS", "Ad not available,Try again later");

			MNPopup.MNPopupAction okAction =  delegate() { 
				Debug.Log("Ok action callback");
			};
			myPopUp.AddAction("Ok", okAction);


			MNPopup.MNPopupAction dismisListener = delegate() { 
				Debug.Log("dismiss listener");
			};

			myPopUp.AddDismissListener(dismisListener);

			myPopUp.Show();
		}
	}

	//**** UNITY REWARDED VIDEO START ****
	private bool showUnityRewardedAd() {
		// Returns true as soon as the show starts; the reward arrives later through
		// HandleShowResult, and only for a finished video.
		if (Advertisement.IsReady ()) {

			ShowOptions option = new ShowOptions ();
			option.resultCallback = HandleShowResult;
			Advertisement.Show ("rewardedVideo",option);
			return true;
		}  else {
			return false;
		}
	}
	//**** UNITY REWARDED VIDEO END ****

	//**** ADCOLONY REWARDED VIDEO AD START ****
	private bool showAdColonyRewardedAd() {
		// The reward event is raised right after ShowAd is called, not from the OnRewardGranted
		// handler, which does nothing.
		if (_ad != null) {
			Ads.ShowAd (_ad);
			rewardedCompleted.Invoke ();
			return true;
		} else {
			requestRewardedAdColonyAds ();
		}
		return false;
	}
	//**** ADCOLONY REWARDED VIDEO AD END ****

	//**** HEYZAP REWARDED VIDEO AD START ****
	private bool showHeyZapRewardedAd() {
		// The reward is raised right after Show; when no video is available, a fetch starts and
		// false lets the next priority run.
		if (HZVideoAd.IsAvailable ()) {
			HZVideoAd.Show ();
			rewardedCompleted.Invoke ();
			return true;
		}  else {
			HZVideoAd.Fetch ();
		}
		return false;
	}
	//**** HEYZAP REWARDED VIDEO AD END ****

	//**** ALL REWADRED ADS START ****
	private bool rewardedFirstEvent() {
		// A None value matches no branch and returns false, so the caller moves on to the next
		// priority.
		if (rewardedAdPriority.rewardedFirstCall == RewardedAdDisplay.rewardedAdFirstPriority.UnityRewardedAd) {
			if (showUnityRewardedAd ()) {
				return true;
			}
		} else if (rewardedAdPriority.rewardedFirstCall == RewardedAdDisplay.rewardedAdFirstPriority.AdColonyRewardedAd) {
			if (showAdColonyRewardedAd ()) {
				return true;
			}
		} else if (rewardedAdPriority.rewardedFirstCall == RewardedAdDisplay.rewardedAdFirstPriority.HeyZapRewardedAd) {
			if (showHeyZapRewardedAd ()) {
				return true;
			}
		}
		return false;
	}

	private bool rewardedSecondEvent() {
		if (rewardedAdPriority.rewardedSecondCall == RewardedAdDisplay.rewardedAdSecondPriority.UnityRewardedAd) {
			if (showUnityRewardedAd ()) {
				return true;
			}
		} else if (rewardedAdPriority.rewardedSecondCall == RewardedAdDisplay.rewardedAdSecondPriority.AdColonyRewardedAd) {
			if (showAdColonyRewardedAd ()) {
				return true;
			}
		} else if (rewardedAdPriority.rewardedSecondCall == RewardedAdDisplay.rewardedAdSecondPriority.HeyZapRewardedAd) {
			if (showHeyZapRewardedAd ()) {
				return true;
			}
		}
		return false;
	}

	private bool rewardedThirdEvent() {
		if (rewardedAdPriority.rewardedThirdCall == RewardedAdDisplay.rewardedAdThirdPriority.UnityRewardedAd) {
			if (showUnityRewardedAd ()) {
				return true;
			}
		} else if (rewardedAdPriority.rewardedThirdCall == RewardedAdDisplay.rewardedAdThirdPriority.AdColonyRewardedAd) {
			if (showAdColonyRewardedAd ()) {
				return true;
			}
		} else if (rewardedAdPriority.rewardedThirdCall == RewardedAdDisplay.rewardedAdThirdPriority.HeyZapRewardedAd) {
			if (showHeyZapRewardedAd ()) {
				return true;
			}
		}
		return false;
	}
	//**** ALL REWADRED ADS END ****

	private void HandleShowResult(ShowResult result) {
		// Only a finished video sends the analytics event and raises rewardedCompleted; a skipped
		// or failed video is just logged.
		if (result == ShowResult.Finished) {
			Debug.Log ("AdsManger : Video completed - Offer a reward to the player");
			string analyticEvent = "AdManager: Unity";
			Analytics.CustomEvent(analyticEvent, new Dictionary<string, object>
				{
					{ "Rewareded Event ", "Completed" }
				});
			rewardedCompleted.Invoke ();

		} else if (result == ShowResult.Skipped) {
			Debug.Log ("AdsManger : Video was skipped - Do NOT reward the player");

		} else if (result == ShowResult.Failed) {
			Debug.Log ("AdsManger : Video failed to show");
		}
	}

	//**********HEYZAP ADS START**********
	private bool ShowHeyzapInterstitialAd() {
		// Unlike most helpers, this one starts no fetch when nothing is available.
		if (HZInterstitialAd.IsAvailable ()) {
			HZInterstitialAd.Show ();
			return true;
		} 
		return false;
	}
	//**********HEYZAP ADS END**********

	//Call This Function To Ttest Mediation Ads
	public void showTestMediation() {
		// The mediation test suite opens only while testingMode is on; otherwise the call does
		// nothing.
		if (testingMode == true) {
			HeyzapAds.ShowMediationTestSuite();
		}
	}

	//**********RECORDING LOGS START**********
	///<summary>
	/// Call Facebook Analytic Event
	/// </summary>
	/// <param name="eventName">Event name.</param>
	/// <param name="temp">Log Description.</param>
	public void recordFBLogs(string eventName, string temp) {
		// Sends a Facebook app event with no value to sum and one parameter holding the
		// description.
		FB.LogAppEvent(eventName, null, new Dictionary<string, object> {
			{"fb_description", temp}});
	}

	/// <summary>
	/// Call Unity Analytic Event
	/// </summary>
	/// <param name="temp">Log name.</param>
	public void recordUnityLogs(string temp) {
		Analytics.CustomEvent(temp);
	}

	/// <summary>
	/// Call Unity Analytic Event
	/// </summary>
	/// <param name="logName">Log name.</param>
	/// <param name="logDiscription">Log discription.</param>
	/// <param name="number">Number.</param>
	public void recordUnityLogs(string logName, string logDiscription, int number) {
		// Sends one parameter keyed by the description; recordUnityLogs("Level", "Stars", 3) sends
		// event "Level" with Stars set to 3.
		Analytics.CustomEvent(logName, new Dictionary<string, object> {
			{logDiscription, number}});
	}

	//**********RECORDING LOGS END**********

	//**********CALLED FROM SOMEWHERE START**********
	public void showExitMenu() {
		MNPopup myPopUp= new MNPopup("Exit Game", "Do you really want to exit");

		MNPopup.MNPopupAction yesAction =  delegate() { 
			Debug.Log("User Exit from Menu.");
			recordUnityLogs("User exit the game from main menu");
			// The exit is logged to analytics before the application quits.
			Application.Quit ();
		};
		myPopUp.AddAction("Yes", yesAction);

		MNPopup.MNPopupAction noAction =  delegate() { 
			Debug.Log("No do not exit this game");
		};
		myPopUp.AddAction("No", noAction);

		MNPopup.MNPopupAction dismisListener = delegate() { 
			Debug.Log("dismiss listener");
		};
		myPopUp.AddDismissListener(dismisListener);
		myPopUp.Show();
	}
	public void showRateUsDialoug() {
		MNPopup myPopUp= new MNPopup("Rate Us", "If you like our game take a moment to rate it.");

		MNPopup.MNPopupAction yesAction =  delegate() { 
			Debug.Log("User Rated from Rate Us Dialoug");
			recordUnityLogs("User Rated from Rate Us Dialoug");
			// Opens rateLink, which initAds has built from packageName.
			Application.OpenURL(rateLink());
		};
		myPopUp.AddAction("Yes", yesAction);

		MNPopup.MNPopupAction noAction =  delegate() { 
			Debug.Log("User Did not Rate");
			recordUnityLogs("User Did not Rate");
		};
		myPopUp.AddAction("No", noAction);

		MNPopup.MNPopupAction dismisListener = delegate() { 
			Debug.Log("dismiss listener");
		};
		myPopUp.AddDismissListener(dismisListener);
		myPopUp.Show();
	}
	//**********CALLED FROM SOMEWHERE END**********

	//**********REMOVEADS/RESTOREADS START**********
	//State
	public void removeAds() {
		// Persists the choice for the next initAds and gates later show calls in this session; a
		// banner already on screen is not hidden here.
		PlayerPrefs.SetInt ("AdsRemoved", 1);
		adsRemoved = true;
	}
	//State
	public bool areAdsRemoved() {
		return adsRemoved;
	}
	//**********REMOVEADS/RESTOREADS END**********

	//**********PRODUCTINFO START**********
	//moreapps
	public string moreAppsLink() {
		
		// Each named value maps to a fixed index from 0 to 7 that differs from its enum position;
		// the first value after None reads index 2, so moreAppsLinks needs eight entries to serve
		// every value.
		if(launch_AccountName.Equals(launchingAccountName.VeldaZaGames)) {
			finalLauchLink = moreAppsLinks [4];
		} else if (launch_AccountName.Equals(launchingAccountName.VeldaZaStudio)) {
			finalLauchLink = moreAppsLinks [0];
		} else if (launch_AccountName.Equals(launchingAccountName.AlsaTiaStudios)) {
			finalLauchLink = moreAppsLinks [1];
		} else if (launch_AccountName.Equals(launchingAccountName.RenriZo)) {
			finalLauchLink = moreAppsLinks [2];
		} else if (launch_AccountName.Equals(launchingAccountName.VelteLin)) {
			finalLauchLink = moreAppsLinks [5];
		} else if (launch_AccountName.Equals(launchingAccountName.MelveVo)) {
			finalLauchLink = moreAppsLinks [6];
		} else if (launch_AccountName.Equals(launchingAccountName.PriroNia)) {
			finalLauchLink = moreAppsLinks [3];
		} else if (launch_AccountName.Equals(launchingAccountName.WelvirenStudios)) {
			finalLauchLink = moreAppsLinks [7];
		} else if (launch_AccountName.Equals(launchingAccountName.None)) {
			// With None, an error is logged and finalLauchLink is returned as last set, which is
			// null if no link was ever chosen.
			Debug.LogError ("None Selected on launch account name.");
		} else {
			Application.OpenURL (finalLauchLink);
		}
		return finalLauchLink;
	}
	//rateus
	public string rateLink() {
		// initAds overwrites the serialized rate link with a store URL built from packageName, so
		// after Start the inspector value is not used.
		return rateAppsLink;
	}
	//gplus
	public string gPlusPageLink() {
		return gPlusLink;
	}
	//fb
	public string fbPageLink() {
		return fbLink;
	}
	//**********PRODUCTINFO END**********
	//**********OTHER START**********

	//Unity Activity
	void OnApplicationQuit() {
		// Logs an analytics event when the application quits.
		recordUnityLogs("User left the game");
	}

	//Unity Activity
	void OnApplicationFocus(bool hasFocus)
	{

	}

	//Unity Activity
	void OnApplicationPause(bool pauseStatus)
	{

	}
	//**********OTHER END**********

	//**** INIT SUB CLASS START ****


	[System.Serializable]
	public class AdsDisplay {
		//Ads Displaying Calling Methods
		public enum firstPriority {
			/// <summary>
			/// Admob is the first value and so the default, which means a new entry tries AdMob in
			/// all four slots until they are changed.
			/// </summary>
			Admob,
			Chartboost,
			UnityAds,
			HeyZap,
			AdColony,
			Facebook
		}
		//Ads Displaying Calling Methods
		public firstPriority firstPriorityCall;
		public enum secondPriority {
			Admob,
			Chartboost,
			UnityAds,
			HeyZap,
			AdColony,
			Facebook
		}
		public secondPriority secondPriorityCall;
		//Ads Displaying Calling Methods
		public enum thirdPriority {
			Admob,
			Chartboost,
			UnityAds,
			HeyZap,
			AdColony,
			Facebook
		}
		public thirdPriority thirdPriorityCall;
		//Ads Displaying Calling Methods
		public enum fourthPriority {
			Admob,
			Chartboost,
			UnityAds,
			HeyZap,
			AdColony,
			Facebook
		}
		public fourthPriority fourthPriorityCall;
	}

	//Rewarded Ads
	[System.Serializable]
	public class RewardedAdDisplay {
		//Ads Displaying Calling Methods
		public enum rewardedAdFirstPriority {
			/// <summary>
			/// None is the default for each slot and matches no show branch, so unset slots always
			/// fail.
			/// </summary>
			None,
			UnityRewardedAd,
			AdColonyRewardedAd,
			HeyZapRewardedAd
		}
		//Ads Displaying Calling Methods
		public rewardedAdFirstPriority rewardedFirstCall;
		public enum rewardedAdSecondPriority {
			None,
			UnityRewardedAd,
			AdColonyRewardedAd,
			HeyZapRewardedAd
		}
		//Ads Displaying Calling Methods
		public rewardedAdSecondPriority rewardedSecondCall;
		//Ads Displaying Calling Methods
		public enum rewardedAdThirdPriority {
			None,
			UnityRewardedAd,
			AdColonyRewardedAd,
			HeyZapRewardedAd
		}
		//Ads Displaying Calling Methods
		public rewardedAdThirdPriority rewardedThirdCall;
	}

	public enum BannerAdSize {
		/// <summary>
		/// None is accepted here but makes requestBannerAd build no banner view.
		/// </summary>
		None,
		Banner,
		MediumRectangle,
		IABBanner,
		Leaderboard,
		SmartBanner	
	}
	//**More Apps link using enums START**	
	public enum launchingAccountName {
		/// <summary>
		/// None makes moreAppsLink log an error instead of choosing a link.
		/// </summary>
		None,
		RenriZo,
		VeldaZaStudio,
		AlsaTiaStudios,
		PriroNia,
		VeldaZaGames,
		VelteLin,
		MelveVo,
		WelvirenStudios
	}
	//**More Apps link using enums END**
	//**** INIT SUB CLASS END ****
}
