// Stand-in for the Chartboost plug-in: no ad network is reached. Caching a location fills one
// interstitial there, which a show prints and uses up; with auto-caching on, a show caches anew.
using System;
using System.Collections.Generic;

namespace ChartboostSDK
{
	public class CBLocation
	{
		readonly string name;
		CBLocation(string name) { this.name = name; }
		public override string ToString() => name;

		public static readonly CBLocation Default = new CBLocation("Default");
	}

	public static class Chartboost
	{
		static bool autoCache;
		static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static void setAutoCacheAds(bool autoCacheAds) => autoCache = autoCacheAds;

		public static void cacheInterstitial(CBLocation location)
		{
			cached.Add(location);
			Console.WriteLine("Chartboost: interstitial cached (" + location + ")");
		}

		public static bool hasInterstitial(CBLocation location) => cached.Contains(location);

		public static void showInterstitial(CBLocation location)
		{
			if (!cached.Remove(location)) return;
			Console.WriteLine("Chartboost: interstitial shown (" + location + ")");
			if (autoCache) cacheInterstitial(location);
		}
	}
}
