// Example host: does Unity's part for the game. It builds the scenes' objects in code (only those
// that the scripts look up or hold), runs the engine stand-in's player loop and plays the game from
// commands typed one a line; see README.md for the commands.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using Invector;
using Invector.CharacterController;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Scene names in build order. Setup loads index 0 at start, and Application.LoadLevel(1) sets
	/// pending to 1, which opens "01" at the end of the next frame.
	/// </summary>
	static readonly string[] BuildList = { "MainMenu", "01", "02", "03", "04", "05", "06", "07", "08", "09" };
	/// <summary>
	/// Lets Field and Inspect reach private instance fields as well as public ones, as the
	/// inspector would.
	/// </summary>
	const BindingFlags AnyField = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	static void Main()
	{
		// The first entry is built at once, so the menu exists before any command is read. Every
		// later load goes through the same builder, which builds the menu for "MainMenu" and a
		// level for any other name.
		SceneManager.Setup(BuildList, scene => { if (scene == "MainMenu") BuildMenu(); else BuildLevel(); });
		string line;
		// When input ends, Application.Quit sends OnApplicationQuit to every script and ends the
		// process.
		while ((line = Console.ReadLine()) != null)
		{
			// Blank lines are skipped. Any other line is echoed after "> " with its spaces
			// collapsed, so the output shows which command the lines below it answer.
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			Console.WriteLine("> " + string.Join(" ", words));
			// An exception thrown inside an invoked script method arrives wrapped by reflection,
			// so it is unwrapped and printed as the player loop prints script errors. Any other
			// failure, such as an unknown command or a bad value, prints as an error and the loop
			// reads on.
			try { Run(words); }
			catch (TargetInvocationException e) { PlayerLoop.Report(e.InnerException); }
			catch (Exception e) { Console.WriteLine("error: " + e.Message); }
		}
		Application.Quit();
	}

	static void Run(string[] words)
	{
		// Holds every word after the command, so a multi-word object name or button label reaches
		// touch and press whole.
		var rest = string.Join(" ", words.Skip(1));
		switch (words[0])
		{
			// For example, "wait 1.5" runs Math.Round(1.5 / 0.02) = 75 frames. The invariant
			// culture keeps the dot as the decimal mark on any locale.
			case "wait": PlayerLoop.Run(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
			case "set": Set(words[1], string.Join(" ", words.Skip(2))); break;
			case "touch": Touch(rest); break;
			case "press": if (!MNPopup.Press(rest)) throw new ArgumentException("the open popup has no button " + rest); break;
			case "dismiss": if (!MNPopup.Dismiss()) throw new ArgumentException("no popup is open"); break;
			case "show": Show(); break;
			default: Call(words[0], words.Skip(1).ToArray()); break;
		}
	}

	/// <summary>Class.Method args: calls that public method of the live component; Class.field prints the field.</summary>
	static void Call(string target, string[] args)
	{
		var dot = target.IndexOf('.');
		if (dot < 0) throw new ArgumentException("unknown command " + target);
		var component = Component(target[..dot]);
		var member = target[(dot + 1)..];
		// Overloads are told apart only by parameter count, and the first public method with that
		// name and count wins. Each word is converted to its parameter's type in order.
		var method = component.GetType().GetMethods().FirstOrDefault(m => m.Name == member && m.GetParameters().Length == args.Length);
		if (method != null)
		{
			var result = method.Invoke(component, method.GetParameters().Select((p, i) => Convert(args[i], p.ParameterType)).ToArray());
			if (method.ReturnType != typeof(void)) Console.WriteLine(result ?? "null");
		}
		else if (args.Length == 0) Console.WriteLine(Field(component, member).GetValue(component) ?? "null");
		else throw new ArgumentException("no method " + target + " taking " + args.Length + " values");
	}

	/// <summary>set Class.field[.field] value: as the inspector would.</summary>
	static void Set(string path, string value)
	{
		var names = path.Split('.');
		object target = Component(names[0]);
		// Every name between the first and the last steps into a field. For example, "set
		// AdsManager.rewardedAdPriority.rewardedFirstCall X" reads rewardedAdPriority, then writes
		// rewardedFirstCall on that object.
		for (var i = 1; i < names.Length - 1; i++)
			target = Field(target, names[i]).GetValue(target);
		Inspect(target, names[^1], value);
	}

	static void Touch(string name)
	{
		// The object must be active for Find to return it, and its first collider must be enabled.
		// Only scripts on the active object tagged "Player" get OnTriggerEnter.
		var other = GameObject.Find(name)?.GetComponent<Collider>();
		if (other == null || !other.enabled) throw new ArgumentException(name + " has no collider to run into");
		PlayerLoop.Touch(GameObject.FindGameObjectWithTag("Player"), other);
	}

	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevelName);
		foreach (var o in PlayerLoop.Objects.Where(o => o.activeInHierarchy))
		{
			var text = o.GetComponent<Text>();
			var place = o.transform.position;
			// One line per active object: its text in quotes when it has a Text, and its position
			// unless that is the origin.
			Console.WriteLine("  " + o.name + (text != null ? " \"" + text.text + "\"" : "") + (place.Equals(default(Vector3)) ? "" : " at " + place));
		}
		Console.WriteLine("time scale " + Time.timeScale.ToString(CultureInfo.InvariantCulture) + ", sound " + (AudioListener.pause ? "paused" : "on"));
	}

	/// <summary>
	/// Matches the simple class name, namespace ignored, and takes the first component in object
	/// creation order. Inactive objects are searched too.
	/// </summary>
	static UnityEngine.Component Component(string type) =>
		PlayerLoop.Objects.SelectMany(o => o.GetComponents<UnityEngine.Component>()).FirstOrDefault(c => c.GetType().Name == type)
		?? throw new ArgumentException("no live " + type);

	static FieldInfo Field(object target, string name) =>
		target.GetType().GetField(name, AnyField) ?? throw new ArgumentException("no field or method " + name + " in " + target.GetType().Name);

	static void Inspect(object target, string field, object value)
	{
		var info = Field(target, field);
		// Strings are converted to the field's type. Any other value, such as the array of links,
		// is set as it is.
		info.SetValue(target, value is string text ? Convert(text, info.FieldType) : value);
	}

	/// <summary>
	/// Enums parse by exact member name, so "Bottom" works but "bottom" throws. Other types go
	/// through ChangeType with the invariant culture.
	/// </summary>
	static object Convert(string text, Type type) =>
		type.IsEnum ? Enum.Parse(type, text) : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);

	static GameObject Make(string name, GameObject parent = null, bool active = true)
	{
		var o = new GameObject(name);
		o.transform.parent = parent?.transform;
		// An inactive object, and everything under it, is skipped by Find and show, and its
		// scripts get no Start or Update until something activates it.
		o.SetActive(active);
		return o;
	}

	static Text Label(string name, GameObject parent, string text)
	{
		var label = Make(name, parent).AddComponent<Text>();
		label.text = text;
		return label;
	}

	static void Touchable(string name, string tag, GameObject parent)
	{
		var o = Make(name, parent);
		o.tag = tag;
		// The tag travels with the collider into OnTriggerEnter, since Collider.tag reads its
		// GameObject's tag.
		o.AddComponent<BoxCollider>();
	}

	static void BuildMenu()
	{
		// Load destroys every object not passed to DontDestroyOnLoad. So the manager is rebuilt on
		// each return to the menu unless its own code keeps it.
		BuildAdsManager();
		var canvas = Make("Canvas");
		var menu = canvas.AddComponent<MainMenuManager>();
		menu.loadingPanel = Make("LoadingPanel", canvas);
		menu.mainMenuPanel = Make("MainMenuPanel", canvas);
		Make("PlayButton", menu.mainMenuPanel).AddComponent<JugarScript>();
		menu.settingsPanel = Make("SettingsPanel", canvas, false);
		menu.soundStatus = Label("SoundStatus", menu.settingsPanel, "SOUND: ON");
		menu.LevelSelection = Make("LevelSelection", canvas, false);
		// Lock1 to Lock9 in order, so Level[0] is Lock1.
		menu.Level = Enumerable.Range(1, 9).Select(i => Make("Lock" + i, menu.LevelSelection)).ToArray();
	}

	/// <summary>The manager's inspector values: only those that it reads.</summary>
	static void BuildAdsManager()
	{
		var ads = Make("AdsManager").AddComponent<AdsManager>();
		ads.packageName = "com.example.fighting.game";
		ads.adMobBannnerAdIdAnd = "admob-banner-android";
		ads.adMobInterstitialAdIdAnd = "admob-interstitial-android";
		ads.unityAdIDAnd = "unity-game-android";
		ads.facebookBannnerAdIdAnd = "fb-banner-android";
		ads.facebookInterstitialAdIdAnd = "fb-interstitial-android";
		ads.adColonyAdIdAnd = "adcolony-app-android";
		ads.adColonyAdZone_1And = "adcolony-zone1-android";
		ads.adColonyAdZone_2And = "adcolony-zone2-android";
		// Set by name through reflection, so this works whether or not the field is public.
		Inspect(ads, "heyZapAdId", "heyzap-publisher");
		ads.enableBannerAd = true;
		ads.bannerAdSize = AdsManager.BannerAdSize.Banner;
		ads.bannerLocation = AdPosition.Bottom;
		// Each entry names four networks in priority order. settingsMenu gets two entries.
		ads.backMenus.Add(Entry("Facebook", "Admob", "Chartboost", "UnityAds"));
		ads.backToMainMenu.Add(Entry("HeyZap", "Admob", "Chartboost", "UnityAds"));
		ads.settingsMenu.Add(Entry("UnityAds", "AdColony", "Facebook", "UnityAds"));
		ads.settingsMenu.Add(Entry("HeyZap", "Chartboost", "Admob", "Facebook"));
		ads.pauseMenu.Add(Entry("Chartboost", "Admob", "UnityAds", "HeyZap"));
		ads.levelCompleteFailAds.Add(Entry("Admob", "AdColony", "Chartboost", "UnityAds"));
		// rewardedAdPriority must already hold an object, or Field throws a NullReferenceException
		// on target.GetType().
		Inspect(ads.rewardedAdPriority, "rewardedFirstCall", "UnityRewardedAd");
		Inspect(ads.rewardedAdPriority, "rewardedSecondCall", "AdColonyRewardedAd");
		Inspect(ads.rewardedAdPriority, "rewardedThirdCall", "HeyZapRewardedAd");
		Inspect(ads, "moreAppsLinks", Enumerable.Range(1, 8).Select(i => "https://play.google.com/store/apps/developer?id=Example+Account+" + i).ToArray());
		ads.launch_AccountName = AdsManager.launchingAccountName.VeldaZaGames;
		Inspect(ads, "gPlusLink", "https://plus.google.com/+ExampleStudio");
		Inspect(ads, "fbLink", "https://www.facebook.com/examplestudio");
	}

	/// <summary>
	/// Each text is converted to the type of its priority field, so a name that is not a member of
	/// that field's enum throws while the menu scene is being built.
	/// </summary>
	static AdsManager.AdsDisplay Entry(string first, string second, string third, string fourth)
	{
		var entry = new AdsManager.AdsDisplay();
		Inspect(entry, "firstPriorityCall", first);
		Inspect(entry, "secondPriorityCall", second);
		Inspect(entry, "thirdPriorityCall", third);
		Inspect(entry, "fourthPriorityCall", fourth);
		return entry;
	}

	static void BuildLevel()
	{
		var player = Make("Player");
		// touch, and FindGameObjectWithTag("Player"), find the player by this tag.
		player.tag = "Player";
		player.transform.position = new Vector3(2, 0, 5);
		player.AddComponent<vCharacter>();
		var play = player.AddComponent<GameplayManager>();
		play.targetKills = 3;
		// Matches the "1:00" the timer label starts with.
		play.levelTimer = 60;
		player.AddComponent<Checkpointmanager>();
		var canvas = Make("Canvas");
		play.loadingPanel = Make("LoadingPanel", canvas);
		play.levelTimerText = Label("LevelTimerText", canvas, "1:00");
		play.dialoguePanel = Make("DialoguePanel", canvas);
		play.levelFailedPanel = Make("LevelFailedPanel", canvas, false);
		foreach (var button in new[] { "FailedTitle", "RestartButton", "HomeButton", "WatchVideoButton" })
			Make(button, play.levelFailedPanel);
		play.levelCompletePanel = Make("LevelCompletePanel", canvas, false);
		play.pausePanel = Make("PausePanel", canvas, false);
		play.infoPanel = Make("InfoPanel", canvas, false);
		Make("vGameController").AddComponent<vGameController>();
		var checkPoints = Make("CheckPoints");
		// StartPoint has no collider, so touch cannot reach it; the two checkpoints and Water can.
		Make("StartPoint", checkPoints);
		Touchable("Checkpoint1", "Checkpoint", checkPoints);
		Touchable("Checkpoint2", "Checkpoint", checkPoints);
		Touchable("Water", "Water", null);
		Make("SlashSound");
	}
}
