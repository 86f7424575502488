// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad network is reached. Ads are ready once
// Initialize got a non-empty game id; a show prints, and a placement show reports a finished video.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string gameId, bool testMode)
		{
			Advertisement.gameId = gameId;
			Console.WriteLine("Unity Ads: initialised (" + gameId + ")" + (testMode ? " in test mode" : ""));
		}

		public static bool IsReady() => !string.IsNullOrEmpty(gameId);

		public static void Show() => Console.WriteLine("Unity Ads: video shown (" + gameId + ")");

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("Unity Ads: " + placementId + " shown (" + gameId + ")");
			options?.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
