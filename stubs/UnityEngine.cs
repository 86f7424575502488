// Stand-in for the Unity engine (UnityEngine with its UI, Analytics and SceneManagement parts).
// It is not Unity: a plain player loop, scenes that the host builds in code, and the engine calls
// that the game's scripts make, so that the scripts run outside the editor. The example host in
// example/ drives it with SceneManager.Setup and PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b) => ReferenceEquals(Alive(a), Alive(b));
		public static bool operator !=(Object a, Object b) => !(a == b);
		static Object Alive(Object o) => o is null || o.destroyed ? null : o;
		public override string ToString() => name;

		/// <summary>
		/// Here a new GameObject gets only the source's name plus "(Clone)", its tag, and the
		/// position and rotation. No components or children are copied, and a non-GameObject
		/// original throws InvalidCastException, whereas Unity clones the whole object.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>
		/// Here a zero delay destroys at once, and the whole GameObject is always taken, so passing
		/// a component throws InvalidCastException. Unity delays destruction until after the
		/// current Update and can destroy a single component.
		/// </summary>
		public static void Destroy(Object obj, float t = 0f) => PlayerLoop.Destroy((GameObject)obj, t);
		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		/// <summary>
		/// Only the flag changes here: no OnEnable or OnDisable is sent and running coroutines go
		/// on, unlike Unity's SetActive.
		/// </summary>
		public void SetActive(bool value) => active = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			PlayerLoop.Added(component);
			return component;
		}

		public static GameObject Find(string name) => PlayerLoop.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		/// <summary>
		/// Never throws here; Unity throws when the tag is not defined in the project.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => PlayerLoop.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public override string ToString() => gameObject.name;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent
		{
			get => parentTransform;
			set { parentTransform?.children.Remove(this); parentTransform = value; value?.children.Add(this); }
		}
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class MonoBehaviour : Component
	{
		internal bool started, enableSent;
		public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);
		public void StopCoroutine(Coroutine routine) => PlayerLoop.StopCoroutine(routine);
	}

	public class Coroutine
	{
		internal Coroutine() { }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => FormattableString.Invariant($"({x:0.0}, {y:0.0}, {z:0.0})");
	}

	public struct Quaternion { }

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int height = 1080;
		static int sleep;
		public static int sleepTimeout
		{
			get => sleep;
			set { sleep = value; Console.WriteLine("Screen: " + (value == SleepTimeout.NeverSleep ? "never sleeps" : "sleeps after " + value + " s")); }
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	/// <summary>Integer preferences kept as key=value lines in PlayerPrefs.txt in the working folder.</summary>
	public static class PlayerPrefs
	{
		const string Store = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values => values ??= File.Exists(Store)
			? File.ReadAllLines(Store).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var value) ? value : defaultValue;

		/// <summary>
		/// Each SetInt rewrites the whole file at once, whereas Unity keeps changes in memory until
		/// PlayerPrefs.Save or a normal quit.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(Store, Values.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		public static void LoadLevel(int index) => SceneManager.pending = index;
		public static void LoadLevel(string name) => SceneManager.pending = Array.IndexOf(SceneManager.names, name);
		public static void OpenURL(string url) => Console.WriteLine("Open URL: " + url);
		public static void Quit() => PlayerLoop.Quit();
	}

	/// <summary>
	/// The frames that the host runs: Awake and OnEnable as an object enters, Start before its first
	/// Update, Update, coroutines, delayed destroys, then a pending scene load. Frames are a fixed step.
	/// </summary>
	public static class PlayerLoop
	{
		public const float FrameLength = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static bool building;
		static readonly List<MonoBehaviour> entering = new List<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<(GameObject target, double at)> doomed = new List<(GameObject, double)>();
		static double now;
		static int frame;

		class Routine : Coroutine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double wake;
		}

		public static IEnumerable<GameObject> Objects => objects;

		public static void Run(float seconds)
		{
			for (var i = (int)Math.Round(seconds / FrameLength); i > 0; i--)
				Frame();
		}

		static void Frame()
		{
			frame++;
			Time.deltaTime = FrameLength * Time.timeScale;
			now += Time.deltaTime;
			foreach (var m in Behaviours())
				if (!m.started && Live(m)) { m.started = true; Send(m, "Start"); }
			foreach (var m in Behaviours())
				if (m.started && Live(m)) Send(m, "Update");
			foreach (var r in routines.ToList())
				if (routines.Contains(r) && r.frame < frame && now >= r.wake) Step(r);
			foreach (var d in doomed.Where(d => d.at <= now).ToList())
			{
				doomed.Remove(d);
				Kill(d.target);
			}
			if (SceneManager.pending is int index) SceneManager.Load(index);
		}

		static List<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		static bool Live(MonoBehaviour m) => !m.destroyed && m.gameObject.activeInHierarchy;

		internal static void Added(Component component)
		{
			if (component is MonoBehaviour m)
			{
				if (building) entering.Add(m);
				else Enter(m);
			}
		}

		internal static void EnterBuilt()
		{
			var built = entering.ToList();
			entering.Clear();
			built.ForEach(Enter);
		}

		static void Enter(MonoBehaviour m)
		{
			if (!m.destroyed) Send(m, "Awake");
			if (!m.destroyed) { Send(m, "OnEnable"); m.enableSent = true; }
		}

		/// <summary>Calls the message method, public or private, if the script has one; an exception is printed.</summary>
		static void Send(MonoBehaviour m, string message, params object[] args)
		{
			var method = m.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try { method?.Invoke(m, args); }
			catch (TargetInvocationException e) { Report(e.InnerException); }
		}

		public static void Report(Exception e) => Console.WriteLine(e.GetType().Name + ": " + e.Message);

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			Step(routine);
			return routine;
		}

		internal static void StopCoroutine(Coroutine routine) => routines.Remove((Routine)routine);

		static void Step(Routine r)
		{
			routines.Remove(r);
			try
			{
				if (!r.body.MoveNext()) return;
			}
			catch (Exception e) { Report(e); return; }
			r.frame = frame;
			// Any yielded value other than WaitForSeconds, a Coroutine included, counts as a
			// one-frame wait here, while Unity waits for a yielded coroutine to finish.
			r.wake = r.body.Current is WaitForSeconds w ? now + w.seconds : 0;
			routines.Add(r);
		}

		internal static void Destroy(GameObject target, float delay)
		{
			if (delay > 0) doomed.Add((target, now + delay));
			else Kill(target);
		}

		internal static void Kill(GameObject o)
		{
			if (o.destroyed) return;
			for (var i = o.transform.childCount - 1; i >= 0; i--)
				Kill(o.transform.GetChild(i).gameObject);
			// Only OnDisable is sent before the object goes; Unity also sends OnDestroy, which
			// this loop never calls.
			foreach (var m in o.components.OfType<MonoBehaviour>().Where(m => m.enableSent).ToList())
				Send(m, "OnDisable");
			o.destroyed = true;
			o.components.ForEach(c => c.destroyed = true);
			objects.Remove(o);
			routines.RemoveAll(r => ReferenceEquals(r.owner.gameObject, o));
		}

		/// <summary>The player runs into other: OnTriggerEnter on the player's scripts.</summary>
		public static void Touch(GameObject player, Collider other)
		{
			foreach (var m in player.components.OfType<MonoBehaviour>().ToList())
				Send(m, "OnTriggerEnter", other);
		}

		internal static void Quit()
		{
			foreach (var m in Behaviours())
				Send(m, "OnApplicationQuit");
			Environment.Exit(0);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>The build list and the builder that the host hands in; a scene loads at the end of a frame.</summary>
	public static class SceneManager
	{
		internal static string[] names;
		internal static int? pending;
		static Action<string> build;

		public static void Setup(string[] buildList, Action<string> builder)
		{
			names = buildList;
			build = builder;
			Load(0);
		}

		internal static void Load(int index)
		{
			pending = null;
			if (index < 0 || index >= names.Length)
			{
				Debug.LogError("Scene " + index + " is not in the build list");
				return;
			}
			foreach (var o in PlayerLoop.objects.Where(o => !o.kept).ToList())
				PlayerLoop.Kill(o);
			Application.loadedLevel = index;
			Application.loadedLevelName = names[index];
			PlayerLoop.building = true;
			build(names[index]);
			PlayerLoop.building = false;
			PlayerLoop.EnterBuilt();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData = null) =>
			Console.WriteLine("Analytics: " + customEventName + Describe(eventData));

		internal static string Describe(IDictionary<string, object> data) =>
			data == null ? "" : " {" + string.Join(", ", data.Select(p => p.Key + ": " + p.Value)) + "}";
	}
}
