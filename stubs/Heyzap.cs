// Stand-in for the Heyzap mediation plug-in: no ad network is reached. Once started with a non-empty
// publisher id, the SDK keeps an interstitial ready; a fetch fills one video, which a show uses up.
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		internal static string publisherId;

		public static void Start(string publisherId, int options)
		{
			HeyzapAds.publisherId = publisherId;
			Console.WriteLine("Heyzap: started (" + publisherId + ")");
		}

		internal static bool Started => !string.IsNullOrEmpty(publisherId);

		public static void ShowMediationTestSuite() => Console.WriteLine("Heyzap: mediation test suite shown");
	}

	public static class HZInterstitialAd
	{
		public static bool IsAvailable() => HeyzapAds.Started;
		public static void Show() => Console.WriteLine("Heyzap: interstitial shown (" + HeyzapAds.publisherId + ")");
	}

	public static class HZVideoAd
	{
		static bool fetched;

		public static void Fetch()
		{
			fetched = HeyzapAds.Started;
			Console.WriteLine("Heyzap: video request " + (fetched ? "filled" : "no fill"));
		}

		public static bool IsAvailable() => fetched;

		public static void Show()
		{
			if (!fetched) return;
			fetched = false;
			Console.WriteLine("Heyzap: video shown (" + HeyzapAds.publisherId + ")");
		}
	}

	public static class HZIncentivizedAd
	{
		public static void Fetch() => Console.WriteLine("Heyzap: incentivized request " + (HeyzapAds.Started ? "filled" : "no fill"));
	}
}
