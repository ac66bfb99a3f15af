// Stand-in for the part of UnityEngine that src/ calls. Unity is the host of these scripts and is
// not rebuilt here: this holds only the members src/ uses, and Host, which does the host's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		/// <summary>
		/// Destruction here takes effect at once: the object is marked destroyed and removed from
		/// the scene list straight away. Unity instead defers the actual destruction until after
		/// the current Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject gameObject)
			{
				Host.objects.Remove(gameObject);
				gameObject.components.ForEach(c => c.destroyed = true);
			}
			else if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
			}
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return Host.Live().OfType<T>().FirstOrDefault();
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object other) => this == other as Object;

		public override int GetHashCode() => base.GetHashCode();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Attach(new Transform());
			Host.objects.Add(this);
		}

		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }
		public GameObject gameObject => this;

		/// <summary>
		/// This only flips the flag, so no OnEnable or OnDisable message is sent. Unity sends those
		/// when an object is activated or deactivated.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			foreach (RequireComponent required in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (!components.Any(required.m_Type0.IsInstanceOfType))
				{
					Attach((Component)Activator.CreateInstance(required.m_Type0));
				}
			}
			return (T)Attach(new T());
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
			{
				Host.Call(component, methodName, value);
			}
		}

		Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		internal bool started;

		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(string methodName)
		{
			Host.Start(this, methodName, (IEnumerator)Host.Call(this, methodName, null));
		}

		public void StopCoroutine(string methodName) => Host.Stop(this, methodName);
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount => touches.Length;
	}

	public static class Screen
	{
		public static int width { get; set; }
		public static int height { get; set; }
	}

	public enum RuntimePlatform { WindowsEditor, Android, IPhonePlayer }

	public static class Application
	{
		public static RuntimePlatform platform { get; set; }
	}

	public class Camera : Component
	{
		/// <summary>
		/// Any first camera found counts as main here, whatever its tag. Unity returns the first
		/// enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main => Host.objects.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		public float orthographicSize { get; set; }

		// Orthographic only: the view is orthographicSize * 2 high, and as wide as the screen's shape.
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float height = orthographicSize * 2, width = height * Screen.width / Screen.height;
			Vector3 at = transform.position;
			return new Vector3(at.x + (position.x - 0.5f) * width, at.y + (position.y - 0.5f) * height, at.z + position.z);
		}
	}

	public class Collider : Component { }

	public class Collider2D : Component { }

	public class Collision2D
	{
		public Collision2D(GameObject gameObject) => this.gameObject = gameObject;

		public GameObject gameObject { get; }
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class TextMesh : Component
	{
		public string text { get; set; }
	}

	public class TextAsset : Object
	{
		public TextAsset(string text) => this.text = text;

		public string text { get; }
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			string file = Path.Combine("Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) : null;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		/// <summary>
		/// Values live only in this in-memory dictionary and are lost when the process ends.
		/// Unity's PlayerPrefs persists them between runs.
		/// </summary>
		public static void SetInt(string key, int value) => values[key] = value;
		public static int GetInt(string key) => values.TryGetValue(key, out object value) && value is int i ? i : 0;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static float GetFloat(string key) => values.TryGetValue(key, out object value) && value is float f ? f : 0;
		public static void DeleteAll() => values.Clear();
	}

	public class AudioListener : Component
	{
		public static float volume { get; set; } = 1;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) => m_Type0 = requiredComponent;
	}

	// The host's part, not Unity API: the build's scene list, the scene's objects, and the frames.
	public static class Host
	{
		class Routine
		{
			public MonoBehaviour owner;
			public string name;
			public IEnumerator body;
			public float wait;
		}

		public static readonly List<string> Scenes = new List<string>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();

		// One frame: Awake then Start for new components, Update for all, then the coroutines.
		public static void Frame(float seconds)
		{
			List<Routine> running = new List<Routine>(routines);
			List<Component> fresh = Live().Where(c => !c.started).ToList();
			fresh.ForEach(c => c.started = true);
			foreach (string message in new[] { "Awake", "Start" })
			{
				fresh.Where(c => c != null && c.gameObject.activeSelf).ToList().ForEach(c => Call(c, message, null));
			}
			foreach (Component component in Live())
			{
				if (component != null && component.gameObject.activeSelf)
				{
					Call(component, "Update", null);
				}
			}
			foreach (Routine routine in running.Where(routines.Contains))
			{
				routine.wait -= seconds * Time.timeScale;
				if (routine.owner == null || routine.wait <= 0 && !Resume(routine))
				{
					routines.Remove(routine);
				}
			}
		}

		internal static List<Component> Live() => objects.Where(o => o.activeSelf).SelectMany(o => o.components).ToList();

		// Calls a message by name, whatever its access; a component without it is skipped.
		internal static object Call(Component component, string methodName, object value)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return null;
			}
			return method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
		}

		internal static void Start(MonoBehaviour owner, string name, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, name = name, body = body };
			if (Resume(routine))
			{
				routines.Add(routine);
			}
		}

		internal static void Stop(MonoBehaviour owner, string name) => routines.RemoveAll(r => r.owner == owner && r.name == name);

		static bool Resume(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				return false;
			}
			routine.wait = routine.body.Current is WaitForSeconds delay ? delay.seconds : 0;
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene active;

		// A load destroys every object of the scene; there are no scene files, so the new one starts empty.
		public static void LoadScene(int sceneBuildIndex)
		{
			// The old scene's objects are destroyed and the new scene becomes active during the
			// call itself. Unity completes a non-async LoadScene in the next frame.
			Host.objects.ToList().ForEach(Object.Destroy);
			active = new Scene { name = Host.Scenes[sceneBuildIndex], buildIndex = sceneBuildIndex };
		}

		public static void LoadScene(string sceneName) => LoadScene(Host.Scenes.IndexOf(sceneName));

		public static Scene GetActiveScene() => active;
	}
}
