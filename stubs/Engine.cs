// Stand-in for Unity's engine (UnityEngine): its statics (Time, Input, Screen, Application, PlayerPrefs, GUI, Debug,
// AndroidJNI) and its player loop, which the host drives a frame at a time. Each log line, URL, level load and quit
// prints a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float step = 0.02f;

		// The scene that is loaded, and the loaders of the scenes that the host registers.
		public static readonly List<GameObject> objects = new List<GameObject>();

		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

		public static bool quit;

		internal static int frame;

		internal static float levelStart;

		internal static string nextLevel;

		private static readonly List<Routine> routines = new List<Routine>();

		private class Routine
		{
			public MonoBehaviour owner;

			public IEnumerator body;

			public string method;

			public float at;

			public int frame;
		}

		public static void Load(string name)
		{
			Console.WriteLine("load: " + name);
			objects.Clear();
			routines.Clear();
			nextLevel = null;
			Application.loadedLevelName = name;
			levelStart = Time.time;
			scenes[name]();
			foreach (GameObject o in objects.ToList())
			{
				Awake(o);
			}
		}

		// One frame: Start before a script's first Update, then FixedUpdate, Update, the invokes and coroutines that
		// are due, OnGUI, and at its end the level that was asked for.
		public static void Step()
		{
			GUI.Begin();
			List<MonoBehaviour> live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in live.Where(b => !b.started).ToList())
			{
				b.started = true;
				if (Send(b, "Start") is IEnumerator routine)
				{
					b.StartCoroutine(routine);
				}
			}
			Each(live, "FixedUpdate");
			Each(live, "Update");
			foreach (Routine r in routines.Where(r => Time.time >= r.at && frame >= r.frame).OrderBy(r => r.at).ToList())
			{
				routines.Remove(r);
				if (r.owner.gameObject.destroyed)
				{
					continue;
				}
				if (r.method != null)
				{
					Send(r.owner, r.method);
				}
				else
				{
					Resume(r.owner, r.body);
				}
			}
			Each(live, "OnGUI");
			Input.mouseWasHeld = Input.mouseHeld;
			Input.keysWereHeld.Clear();
			Input.keysWereHeld.UnionWith(Input.keysHeld);
			frame++;
			if (nextLevel != null)
			{
				Load(nextLevel);
			}
		}

		// Two objects meet: each one's scripts get the trigger and collision messages that they have.
		public static void Meet(GameObject a, GameObject b)
		{
			foreach (GameObject[] pair in new[] { new[] { a, b }, new[] { b, a } })
			{
				foreach (MonoBehaviour m in pair[0].components.OfType<MonoBehaviour>().ToList())
				{
					Send(m, "OnTriggerEnter", new Collider { gameObject = pair[1] });
					Send(m, "OnCollisionEnter", new Collision { gameObject = pair[1] });
				}
			}
		}

		internal static void Awake(GameObject o)
		{
			foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().Where(b => o.activeInHierarchy && !b.awake).ToList())
			{
				b.awake = true;
				Send(b, "Awake");
			}
		}

		internal static void Resume(MonoBehaviour owner, IEnumerator body)
		{
			if (body.MoveNext())
			{
				WaitForSeconds wait = body.Current as WaitForSeconds;
				routines.Add(new Routine { owner = owner, body = body, at = Time.time + (wait == null ? 0f : wait.seconds), frame = frame + 1 });
			}
		}

		internal static void Later(MonoBehaviour owner, string method, float delay)
		{
			routines.Add(new Routine { owner = owner, method = method, at = Time.time + delay, frame = frame });
		}

		private static void Each(List<MonoBehaviour> live, string message)
		{
			foreach (MonoBehaviour b in live.Where(b => b.gameObject.activeInHierarchy))
			{
				Send(b, message);
			}
		}

		private static object Send(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return m == null ? null : m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	public static class Time
	{
		public static float deltaTime => Engine.step;

		public static float time => Engine.frame * Engine.step;

		public static float timeSinceLevelLoad => time - Engine.levelStart;
	}

	public static class Input
	{
		// Set by the host before each frame: where the mouse is, whether its button is held, which keys are held.
		public static Vector3 mousePosition;

		public static bool mouseHeld;

		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

		internal static bool mouseWasHeld;

		internal static readonly HashSet<KeyCode> keysWereHeld = new HashSet<KeyCode>();

		// The editor has no touches: input comes from the mouse.
		public static int touchCount => 0;

		public static Touch GetTouch(int index)
		{
			return new Touch();
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseHeld && !mouseWasHeld;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && !mouseHeld && mouseWasHeld;
		}

		public static bool GetKey(KeyCode key)
		{
			return keysHeld.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysHeld.Contains(key) && !keysWereHeld.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			return axisName == "Horizontal" ? Axis(KeyCode.RightArrow, KeyCode.LeftArrow) : Axis(KeyCode.UpArrow, KeyCode.DownArrow);
		}

		private static float Axis(KeyCode plus, KeyCode minus)
		{
			return (GetKey(plus) ? 1f : 0f) - (GetKey(minus) ? 1f : 0f);
		}
	}

	public static class Screen
	{
		public static int width => 800;

		public static int height => 1280;
	}

	public static class Application
	{
		// The host plays a scene as the editor's play mode does.
		public static bool isEditor => true;

		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name)
		{
			Engine.nextLevel = name;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("url: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			Engine.quit = true;
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static GUISkin skin = new GUISkin();

		// What the last frame drew: each texture, box and button with its rect, each label with its text.
		public static readonly List<string> drawn = new List<string>();

		private static Vector2 pressed;

		private static Vector2 released;

		private static bool click;

		internal static void Begin()
		{
			drawn.Clear();
			Vector2 at = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			if (Input.GetMouseButtonDown(0))
			{
				pressed = at;
			}
			released = at;
			click = Input.GetMouseButtonUp(0);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add("texture " + image.name + " " + position);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			drawn.Add("label \"" + text + "\" " + position);
		}

		public static void Box(Rect position, string text)
		{
			drawn.Add("box " + position);
		}

		// True in the frame that a tap pressed and released inside it (through the matrix) ends; one button a tap.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add("button " + style.name + " " + position);
			Vector3 min = matrix.MultiplyPoint3x4(new Vector3(position.x, position.y, 0f));
			Vector3 max = matrix.MultiplyPoint3x4(new Vector3(position.x + position.width, position.y + position.height, 0f));
			Func<Vector2, bool> inside = p => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y;
			if (!click || !inside(pressed) || !inside(released))
			{
				return false;
			}
			click = false;
			return true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine("log: " + message);
		}
	}

	public static class AndroidJNI
	{
		// The device's SDK_INT, which the host sets; 0 without it, as in the editor.
		public static int sdkLevel;

		public static IntPtr FindClass(string name)
		{
			return IntPtr.Zero;
		}

		public static IntPtr GetStaticFieldID(IntPtr clazz, string name, string sig)
		{
			return IntPtr.Zero;
		}

		public static int GetStaticIntField(IntPtr clazz, IntPtr fieldID)
		{
			return sdkLevel;
		}
	}
}
