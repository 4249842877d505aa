// Stand-in for Unity's engine (UnityEngine): its objects, components and assets, with only the members that the
// scripts and the host call. No physics and no rendering: a Rigidbody sums the forces and torque it is given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		public static implicit operator bool(Object o)
		{
			return o != null && !o.destroyed;
		}

		public static Object Instantiate(Object original)
		{
			// This cast throws for anything other than a GameObject, whereas Unity's Instantiate
			// also clones other objects such as components and assets.
			Transform t = ((GameObject)original).transform;
			return Instantiate(original, t.position, t.rotation);
		}

		// A copy named "NAME(Clone)" with its components and their field values, in the scene, awake at once.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.components.Clear();
			foreach (Component c in source.components)
			{
				// Each component is a shallow copy, so its reference fields still point at
				// whatever the source's fields pointed at. Unity instead retargets references
				// inside the copied object to the copy.
				Component clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.SetActive(source.activeSelf);
			return copy;
		}

		public static void Destroy(Object o)
		{
			// The object is marked destroyed and leaves the scene at once. Unity defers the actual
			// destruction until after the current frame's update loop.
			o.destroyed = true;
			Engine.objects.Remove(o as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && !destroyed;

		public Transform transform => GetComponent<Transform>();

		public Rigidbody rigidbody => GetComponent<Rigidbody>();

		public AudioSource audio => GetComponent<AudioSource>();

		public Renderer renderer => GetComponent<Renderer>();

		// A new object stands in the scene that is loading or loaded.
		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Engine.objects.Add(this);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value && Engine.objects.Contains(this))
			{
				Engine.Awake(this);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public Rigidbody rigidbody => gameObject.rigidbody;

		public AudioSource audio => gameObject.audio;

		public Renderer renderer => gameObject.renderer;
	}

	public class MonoBehaviour : Component
	{
		internal bool awake;

		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(this, routine);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.Later(this, methodName, time);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation = Quaternion.identity;

		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}

		public Vector3 TransformDirection(float x, float y, float z)
		{
			return rotation * new Vector3(x, y, z);
		}

		public Vector3 InverseTransformPoint(float x, float y, float z)
		{
			Vector3 p = Quaternion.Inverse(rotation) * (new Vector3(x, y, z) - position);
			return new Vector3(p.x / localScale.x, p.y / localScale.y, p.z / localScale.z);
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity;

		public Vector3 force;

		public Vector3 torque;

		public void AddForce(Vector3 f)
		{
			force = force + f;
		}

		public void AddForce(float x, float y, float z)
		{
			AddForce(new Vector3(x, y, z));
		}

		public void AddTorque(float x, float y, float z)
		{
			torque = torque + new Vector3(x, y, z);
		}
	}

	public class AudioSource : Component
	{
		public bool loop;

		public AudioClip clip;

		public void PlayOneShot(AudioClip sound)
		{
			Console.WriteLine("sound: " + sound.name);
		}

		public void Play()
		{
			Console.WriteLine("music: " + clip.name + (loop ? " (loop)" : string.Empty));
		}

		public void Stop()
		{
			Console.WriteLine("music stopped");
		}
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Camera : Component
	{
		private const float fieldOfView = 60f;

		/// <summary>
		/// Returns the first active object with a Camera. Unity instead picks an enabled camera
		/// tagged MainCamera.
		/// </summary>
		public static Camera main => Engine.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		// The point at screen position (x, y), z in front of the camera, through its perspective.
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float h = MathF.Tan(fieldOfView * MathF.PI / 360f) * p.z;
			float w = h * Screen.width / Screen.height;
			Vector3 local = new Vector3((2f * p.x / Screen.width - 1f) * w, (2f * p.y / Screen.height - 1f) * h, p.z);
			return transform.position + transform.rotation * local;
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Skybox : Component
	{
	}

	public class Texture : Object
	{
		public int width;

		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Font : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name;

		public GUIStyleState normal = new GUIStyleState();

		public int fontSize;

		public Font font;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			normal.textColor = other.normal.textColor;
			fontSize = other.fontSize;
			font = other.font;
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle { name = "label" };

		public GUIStyle[] customStyles = new GUIStyle[0];
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
	}

	public enum KeyCode
	{
		Escape,
		RightArrow,
		LeftArrow,
		UpArrow,
		DownArrow
	}
}
