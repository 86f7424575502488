// Stand-in for the Google Mobile Ads (AdMob) plug-in: no ad network is reached. A request made with a
// non-empty ad unit id fills one ad, which a show prints and uses up; an empty id fills nothing.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class AdSize
	{
		readonly string name;
		AdSize(string name) { this.name = name; }
		public override string ToString() => name;

		public static readonly AdSize Banner = new AdSize("Banner");
		public static readonly AdSize MediumRectangle = new AdSize("MediumRectangle");
		public static readonly AdSize IABBanner = new AdSize("IABBanner");
		public static readonly AdSize Leaderboard = new AdSize("Leaderboard");
		public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
	}

	public enum AdPosition { Bottom }

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd(AdRequest request)
		{
			// Loading completes at once in this stub, unlike the AdMob plug-in, where LoadAd
			// returns before the ad arrives and IsLoaded turns true only after the network
			// answers.
			loaded = !string.IsNullOrEmpty(adUnitId);
			Console.WriteLine("AdMob: interstitial request (" + adUnitId + ") " + (loaded ? "filled" : "no fill"));
		}

		public bool IsLoaded() => loaded;

		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			Console.WriteLine("AdMob: interstitial shown (" + adUnitId + ")");
		}
	}

	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd(AdRequest request) =>
			Console.WriteLine(string.IsNullOrEmpty(adUnitId) ? "AdMob: banner request () no fill" : "AdMob: banner " + adSize + " at " + position + " shown (" + adUnitId + ")");

		public void Hide() => Console.WriteLine("AdMob: banner hidden");
		public void Destroy() => Console.WriteLine("AdMob: banner destroyed");
	}
}
