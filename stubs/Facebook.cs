// Stand-in for the Facebook SDK (Facebook.Unity): nothing reaches Facebook. Init marks the SDK
// initialised, events and the login are printed, and the login dialog hides and shows the game.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
	public static class FB
	{
		static Action<bool> onHideUnity;
		public static bool IsInitialized { get; private set; }

		public static void Init(Action onInitComplete, Action<bool> onHideUnity)
		{
			IsInitialized = true;
			FB.onHideUnity = onHideUnity;
			Console.WriteLine("Facebook: SDK initialised");
			onInitComplete?.Invoke();
		}

		public static void ActivateApp() => Console.WriteLine("Facebook: app activated");

		public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) =>
			Console.WriteLine("Facebook event: " + logEvent + UnityEngine.Analytics.Analytics.Describe(parameters));

		public static void LogInWithReadPermissions(IEnumerable<string> permissions)
		{
			onHideUnity?.Invoke(false);
			Console.WriteLine("Facebook: login asks " + string.Join(", ", permissions) + "; time scale " + Time.timeScale);
			onHideUnity?.Invoke(true);
		}
	}

	public static class AppEventName
	{
		public const string AchievedLevel = "fb_achieved_level";
	}

	public static class AppEventParameterName
	{
		public const string Description = "fb_description";
	}
}
