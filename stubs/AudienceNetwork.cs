// Stand-in for Facebook's Audience Network plug-in: no ad network is reached. LoadAd with a non-empty
// placement id calls the DidLoad delegate, else DidFailWithError; a show prints and uses the ad up.
using System;
using UnityEngine;

namespace AudienceNetwork
{
	public enum AdSize { BANNER_HEIGHT_90 }

	public class AdView : IDisposable
	{
		readonly string placementId;
		readonly AdSize size;
		bool disposed;
		public Action AdViewDidLoad, AdViewWillLogImpression, AdViewDidClick;
		public Action<string> AdViewDidFailWithError;

		public AdView(string placementId, AdSize size)
		{
			this.placementId = placementId;
			this.size = size;
		}

		public void Register(GameObject gameObject) { }

		public void LoadAd()
		{
			// The delegates run at once, inside LoadAd, while the real SDK reports a load later
			// through its callbacks.
			if (string.IsNullOrEmpty(placementId)) AdViewDidFailWithError?.Invoke("no fill");
			else AdViewDidLoad?.Invoke();
		}

		public bool Show(double y)
		{
			Console.WriteLine("Facebook: banner " + size + " at y " + y + " shown (" + placementId + ")");
			return true;
		}

		public void Dispose()
		{
			disposed = true;
			Console.WriteLine("Facebook: banner removed");
		}

		public static implicit operator bool(AdView view) => view != null && !view.disposed;
	}

	public class InterstitialAd
	{
		readonly string placementId;
		bool loaded;
		public Action InterstitialAdDidLoad, InterstitialAdWillLogImpression, InterstitialAdDidClick;
		public Action<string> InterstitialAdDidFailWithError;

		public InterstitialAd(string placementId) { this.placementId = placementId; }

		public void Register(GameObject gameObject) { }

		public void LoadAd()
		{
			loaded = !string.IsNullOrEmpty(placementId);
			Console.WriteLine("Facebook: interstitial request (" + placementId + ") " + (loaded ? "filled" : "no fill"));
			if (loaded) InterstitialAdDidLoad?.Invoke();
			else InterstitialAdDidFailWithError?.Invoke("no fill");
		}

		public bool Show()
		{
			if (!loaded) return false;
			loaded = false;
			Console.WriteLine("Facebook: interstitial shown (" + placementId + ")");
			return true;
		}

		public void Dispose()
		{
			loaded = false;
			Console.WriteLine("Facebook: interstitial removed");
		}
	}

	public static class AdSettings
	{
		public static void AddTestDevice(string deviceIdHash) => Console.WriteLine("Facebook: test device " + deviceIdHash);
	}
}

namespace AudienceNetwork.Utility
{
	public static class AdUtility
	{
		public static double height() => Screen.height;
	}
}
