/*
 * Checks the ads manager of the example host by playing command lists through Host and reading
 * what each command printed, with index i holding command i's output and 0 the start-up. Each Play
 * is a fresh process, so rotation and loaded ads last for one list only, while A9 reuses a folder
 * to keep PlayerPrefs.txt across launches. A trailing wait 0 keeps exit lines out of the last
 * checked segment.
 */
using Xunit;
using static Host;

public class AdsTests
{
	[Fact]
	public void A1_OneManagerStartsEveryNetworkWithAndroidOrTestIds()
	{
		// Returning home after a level load still leaves one AdsManager at o[6], and the Facebook
		// SDK starts once in the whole run.
		var o = Play("wait 0.1", "MainMenuManager.LevelToLoad 1", "wait 0.1", "GameplayManager._HomeBtn", "wait 0.1", "show");
		Assert.Contains("Screen: never sleeps", o[0]);
		foreach (var line in new[] { "AdMob: interstitial request (admob-interstitial-android) filled", "Chartboost: interstitial cached (Default)",
			"Unity Ads: initialised (unity-game-android)", "Heyzap: started (heyzap-publisher)", "Heyzap: incentivized request filled",
			"AdColony: request (adcolony-zone1-android) filled", "AdColony: request (adcolony-zone2-android) filled",
			"Facebook: SDK initialised", "Facebook: app activated" })
			Assert.Contains(line, o[1]);
		Assert.Equal(1, Count(o[6], "  AdsManager\n"));
		Assert.Equal(1, Count(string.Join("", o), "Facebook: SDK initialised"));

		// Setting testingMode before the first wait switches the networks to test ids and puts a
		// test prefix on the Facebook banner placement.
		var test = Play("set AdsManager.testingMode true", "wait 0.1", "AdsManager.showFacebookBannerAd");
		Assert.Contains("AdMob: interstitial request (ca-app-pub-3940256099942544/1033173712) filled", test[2]);
		Assert.Contains("Unity Ads: initialised () in test mode", test[2]);
		Assert.Contains("(IMG_16_9_APP_INSTALL#fb-banner-android)", test[3]);
	}

	[Fact]
	public void A2_FirstNetworkWithAnAdShowsAndOthersArePassedOver()
	{
		// Each menu 0 call shows the first network in order that has an ad: AdMob, then Facebook
		// once it has loaded, then Chartboost while AdMob is refilling. Menu 7 shows nothing, so
		// o[5] is the bare echo.
		var o = Play("wait 0.1", "AdsManager.showAds 0", "AdsManager.showAds 0", "AdsManager.showAds 0", "AdsManager.showAds 7", "wait 0");
		Assert.Contains("Facebook: interstitial request (fb-interstitial-android) filled", o[2]);
		Assert.Contains("AdMob: interstitial shown", o[2]);
		Assert.Contains("Facebook: interstitial shown", o[3]);
		Assert.Contains("AdMob: interstitial request (admob-interstitial-android) filled", o[4]);
		Assert.Contains("Chartboost: interstitial shown", o[4]);
		Assert.Equal("AdsManager.showAds 7\n", o[5]);
	}

	[Fact]
	public void EachMenuRotatesItsEntriesOnlyOnAShownAdAndWraps()
	{
		// Menu 2 goes Unity, Heyzap, then wraps back to Unity, and the menu 4 call in between
		// leaves menu 2's place unchanged.
		var o = Play("wait 0.1", "AdsManager.showAds 2", "AdsManager.showAds 2", "AdsManager.showAds 4", "AdsManager.showAds 2");
		Assert.Contains("Unity Ad was successfully shown", o[2]);
		Assert.Contains("Heyzap Ad was successfully shown", o[3]);
		Assert.Contains("Unity Ad was successfully shown", o[5]);

		// In testing mode no network of the first settings entry has an ad at first.
		var t = Play("set AdsManager.testingMode true", "wait 0.1", "AdsManager.showAds 2", "AdsManager.showAds 2", "AdsManager.showAds 2");
		// The failed call leaves menu 2 on its first entry, so t[4] shows Facebook from that entry
		// and t[5] moves on to Heyzap.
		Assert.Contains("No Ad was Displayed", t[3]);
		Assert.Contains("Facebook Ad was successfully shown", t[4]);
		Assert.Contains("Heyzap Ad was successfully shown", t[5]);
	}

	[Fact]
	public void A3_RewardedVideoThroughEachNetworkRewardsThePlayer()
	{
		// Each rewarded call from a timer of 10 ends at 300. rewardedFirstCall picks the network
		// asked first; Heyzap has no video at command 11, so it requests one and the second
		// priority shows, and at command 13 Heyzap shows.
		var o = Play("MainMenuManager.LevelToLoad 1", "wait 0.1",
			"set GameplayManager.levelTimer 10", "GameplayManager._RewardedAdVideo", "GameplayManager.levelTimer",
			"set AdsManager.rewardedAdPriority.rewardedFirstCall AdColonyRewardedAd", "set GameplayManager.levelTimer 10",
			"GameplayManager._RewardedAdVideo", "GameplayManager.levelTimer",
			"set AdsManager.rewardedAdPriority.rewardedFirstCall HeyZapRewardedAd", "GameplayManager._RewardedAdVideo",
			"set GameplayManager.levelTimer 10", "GameplayManager._RewardedAdVideo", "GameplayManager.levelTimer");
		Assert.Contains("Unity Ads: rewardedVideo shown", o[4]);
		Assert.Equal("300", Line(o[5]));
		Assert.Contains("AdColony: ad shown", o[8]);
		Assert.Contains("First Priority Rewarded Ad Shown", o[8]);
		Assert.Equal("300", Line(o[9]));
		Assert.Contains("Heyzap: video request filled", o[11]);
		Assert.Contains("Second Priority Rewarded Ad Shown", o[11]);
		Assert.Contains("Heyzap: video shown", o[13]);
		Assert.Equal("300", Line(o[14]));
	}

	[Fact]
	public void RewardedFallsThroughToThePopupWhenNoNetworkHasAnAd()
	{
		// With no video anywhere the popup shows and the timer keeps its starting 60; after Ok,
		// command 7 finds the third priority Heyzap ready and the reward sets 300.
		var o = Play("set AdsManager.testingMode true", "MainMenuManager.LevelToLoad 1", "wait 0.1", "GameplayManager._RewardedAdVideo",
			"GameplayManager.levelTimer", "press Ok", "GameplayManager._RewardedAdVideo", "GameplayManager.levelTimer");
		Assert.Contains("All Priorities of Rewarded Ad Failed", o[4]);
		Assert.Contains("Popup: OOPS - Ad not available,Try again later [Ok]", o[4]);
		Assert.Equal("60", Line(o[5]));
		Assert.Contains("Ok action callback", o[6]);
		Assert.Contains("Heyzap: video shown", o[7]);
		Assert.Contains("Third Priority Rewarded Ad Shown", o[7]);
		Assert.Equal("300", Line(o[8]));
	}

	[Fact]
	public void A4_AdMobAndFacebookBannersShowAndGo()
	{
		// Destroy hides the AdMob banner before destroying it, and a second Facebook destroy finds
		// no banner and prints no removal.
		var o = Play("wait 0.1", "AdsManager.showBannerAd", "AdsManager.destroyBannerAd", "AdsManager.showFacebookBannerAd",
			"AdsManager.destroyFacebookBannerAd", "AdsManager.destroyFacebookBannerAd", "wait 0");
		Assert.Contains("AdMob: banner Banner at Bottom shown (admob-banner-android)", o[2]);
		Assert.Contains("AdMob: banner hidden\nAdMob: banner destroyed", o[3]);
		Assert.EndsWith("Ad view loaded.\nFacebook: banner BANNER_HEIGHT_90 at y 990 shown (fb-banner-android)\n", o[4]);
		Assert.Contains("Facebook: banner removed", o[5]);
		Assert.DoesNotContain("removed", o[6]);
	}

	[Fact]
	public void A5_FacebookLoginAsksReadPermissionsWhileTimeStops()
	{
		// Time stands at scale 0 during login and is back to 1 by the next show.
		var o = Play("wait 0.1", "AdsManager.FaceeBookLogin", "show");
		Assert.Contains("Facebook: login asks public_profile, email, user_friends; time scale 0", o[2]);
		Assert.Contains("time scale 1,", o[3]);
	}

	[Fact]
	public void A6_RecordsReachFacebookAndAnalytics()
	{
		// Words after the event name become the description for Facebook and a key and value for
		// analytics; the last segment also holds the exit line.
		var o = Play("AdsManager.recordFBLogs Boss Won", "AdsManager.recordUnityLogs Started", "AdsManager.recordUnityLogs Stage Boss 3");
		Assert.Contains("Facebook event: Boss {fb_description: Won}", o[1]);
		Assert.Contains("Analytics: Started\n", o[2]);
		Assert.Contains("Analytics: Stage {Boss: 3}", o[3]);
		Assert.EndsWith("Analytics: User left the game\n", o[3]);
	}

	[Fact]
	public void A7_ExitDialogQuitsOnYesOnly()
	{
		// Yes quits the host, so the queued show never runs and five segments remain: the start-up
		// and four commands.
		var o = Play("AdsManager.showExitMenu", "press No", "AdsManager.showExitMenu", "press Yes", "show");
		Assert.Contains("Popup: Exit Game - Do you really want to exit [Yes, No]", o[1]);
		Assert.Equal("press No\nNo do not exit this game\n", o[2]);
		Assert.Contains("Analytics: User exit the game from main menu\nAnalytics: User left the game", o[4]);
		Assert.Equal(5, o.Length);
	}

	[Fact]
	public void A8_RateUsDialogRecordsAndOpensTheStorePage()
	{
		var o = Play("wait 0.1", "AdsManager.showRateUsDialoug", "press Yes", "AdsManager.showRateUsDialoug", "press No");
		Assert.Contains("Popup: Rate Us", o[2]);
		Assert.Contains("Analytics: User Rated from Rate Us Dialoug", o[3]);
		Assert.Contains("Open URL: https://play.google.com/store/apps/details?id=com.example.fighting.game", o[3]);
		Assert.Contains("Analytics: User Did not Rate", o[5]);
		Assert.DoesNotContain("Open URL", o[5]);
	}

	[Fact]
	public void A9_RemovedAdsStayRemovedAcrossLaunches()
	{
		var folder = Folder();
		// After removal, o[4] to o[6] each print only the notice, and the second launch in the
		// same folder reads the flag back and refuses showAds 0.
		var o = PlayIn(folder, "wait 0.1", "AdsManager.removeAds", "AdsManager.areAdsRemoved", "AdsManager.showAds 2",
			"AdsManager.showBannerAd", "AdsManager.showFacebookBannerAd");
		Assert.Equal("True", Line(o[3]));
		foreach (var printed in o[4..])
		{
			Assert.Equal("AdsManager : All Ads where removed", Line(printed));
			Assert.DoesNotContain("shown", printed);
		}
		var again = PlayIn(folder, "wait 0.1", "AdsManager.areAdsRemoved", "AdsManager.showAds 0");
		Assert.Equal("True", Line(again[2]));
		Assert.Equal("AdsManager : All Ads where removed", Line(again[3]));
	}

	[Fact]
	public void A10_LinksFollowTheChosenAccount()
	{
		// The account whose link is moreAppsLinks[i] stands at index i.
		var accounts = new[] { "VeldaZaStudio", "AlsaTiaStudios", "RenriZo", "PriroNia", "VeldaZaGames", "VelteLin", "MelveVo", "WelvirenStudios" };
		// Account i is set at command 2+2i and read at 3+2i, so account 0 reads at o[3] and
		// account 7 at o[17]; None is read at 19 and the fixed links at 20 to 22.
		var o = Play(new[] { "wait 0.1" }
			.Concat(accounts.SelectMany(a => new[] { "set AdsManager.launch_AccountName " + a, "AdsManager.moreAppsLink" }))
			.Concat(new[] { "set AdsManager.launch_AccountName None", "AdsManager.moreAppsLink", "AdsManager.rateLink", "AdsManager.gPlusPageLink", "AdsManager.fbPageLink" })
			.ToArray());
		for (var i = 0; i < accounts.Length; i++)
			Assert.Equal("https://play.google.com/store/apps/developer?id=Example+Account+" + (i + 1), Line(o[3 + 2 * i]));
		Assert.Equal("Error: None Selected on launch account name.", Line(o[19]));
		Assert.Equal("https://play.google.com/store/apps/details?id=com.example.fighting.game", Line(o[20]));
		Assert.Equal("https://plus.google.com/+ExampleStudio", Line(o[21]));
		Assert.Equal("https://www.facebook.com/examplestudio", Line(o[22]));
	}

	[Fact]
	public void A11_MediationTestSuiteOnlyInTestingMode()
	{
		// Outside testing mode the suite call prints only its echo.
		var o = Play("wait 0.1", "AdsManager.showTestMediation", "wait 0");
		Assert.Equal("AdsManager.showTestMediation\n", o[2]);
		var t = Play("set AdsManager.testingMode true", "wait 0.1", "AdsManager.showTestMediation");
		Assert.Contains("Heyzap: mediation test suite shown", t[3]);
	}
}
