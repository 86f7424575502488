// Stand-in for the AdColony plug-in: no ad network is reached. A request for a zone that Configure
// was given, and that is non-empty, raises OnRequestInterstitial with an ad of that zone; ShowAd prints.
using System;
using System.Linq;

namespace AdColony
{
	public enum AdOrientationType { AdColonyOrientationLandscape }

	public class AppOptions
	{
		public string UserId;
		public AdOrientationType AdOrientation;
	}

	public class AdOptions
	{
		public bool ShowPrePopup, ShowPostPopup;
	}

	public class InterstitialAd
	{
		public string ZoneId;
	}

	public static class Ads
	{
		static string[] zones = new string[0];
		public static event Action<InterstitialAd> OnRequestInterstitial, OnExpiring;
		public static event Action<string, bool, string, int> OnRewardGranted;

		public static void Configure(string appId, AppOptions appOptions, string[] zoneIds)
		{
			zones = zoneIds;
			Console.WriteLine("AdColony: configured (" + appId + ") zones " + string.Join(", ", zoneIds));
		}

		public static void RequestInterstitialAd(string zoneId, AdOptions adOptions = null)
		{
			var filled = !string.IsNullOrEmpty(zoneId) && zones.Contains(zoneId);
			Console.WriteLine("AdColony: request (" + zoneId + ") " + (filled ? "filled" : "no fill"));
			if (filled) OnRequestInterstitial?.Invoke(new InterstitialAd { ZoneId = zoneId });
		}

		public static void ShowAd(InterstitialAd ad) => Console.WriteLine("AdColony: ad shown (" + ad.ZoneId + ")");
	}
}
