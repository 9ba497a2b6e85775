// Stand-in for the Unity engine: only the members the game's scripts call, plus the engine's own
// part (Engine: scene, frame loop, messages, time, taps) that a host program plays it with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion {
		public static Quaternion identity = new Quaternion ();
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class Object {
		public string name;

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject) original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			return clone;
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		public bool activeSelf { get; private set; }
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			Engine.scene.Add(this);
		}

		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>Calls the named method on every behaviour of this object that has one, private ones too.</summary>
		public void SendMessage (string methodName, object value) {
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
				Engine.Call(behaviour, methodName, value);
		}

		public static GameObject Find (string name) {
			return Engine.scene.Find(g => g.activeSelf && g.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.scene.FindAll(g => g.activeSelf && g.tag == tag).ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public AudioSource audio { get { return gameObject.components.OfType<AudioSource>().FirstOrDefault(); } }

		public static void print (object message) { Console.WriteLine(message); }

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add((this, methodName, Engine.time + time));
		}

		public void CancelInvoke (string methodName) {
			Engine.invokes.RemoveAll(i => i.behaviour == this && i.method == methodName);
		}

		public void StartCoroutine (IEnumerator routine) {
			while (routine.MoveNext()) { }
		}
	}

	public class Collider : Component { }
	public class Light : Behaviour { }
	public class Texture : Object { }
	public class AudioClip : Object { }
	public class GUIStyle { }

	public class GUISkin : Object {
		public GUIStyle[] customStyles;
	}

	public class GUITexture : Component {
		public Color color;
		public Rect pixelInset;
	}

	public class AudioSource : Component {
		public readonly List<AudioClip> played = new List<AudioClip>();
		public void PlayOneShot (AudioClip clip) { played.Add(clip); }
	}

	public class WaitForSeconds {
		public WaitForSeconds (float seconds) { }
	}

	public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0 }

	public static class Handheld {
		public static AndroidActivityIndicatorStyle activityIndicatorStyle = AndroidActivityIndicatorStyle.DontShow;
		public static bool activityIndicatorStarted;
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style) { activityIndicatorStyle = style; }
		public static void StartActivityIndicator () { activityIndicatorStarted = true; }
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Screen {
		public static int width = 1280, height = 720;
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		public static void SetString (string key, string value) { strings[key] = value; }
		public static string GetString (string key) { return strings.TryGetValue(key, out string value) ? value : ""; }
		public static void DeleteAll () { strings.Clear(); }
	}

	public static class Application {
		public static int loadedLevel { get; private set; }

		/// <summary>Empties the scene and drops pending invokes, then builds the level's scene.</summary>
		public static void LoadLevel (int index) {
			Engine.scene.Clear();
			Engine.invokes.Clear();
			loadedLevel = index;
			if (Engine.buildScene != null)
				Engine.buildScene();
		}
	}

	public static class GUI {
		public static GUISkin skin;
		/// <summary>The textures drawn in the last frame.</summary>
		public static readonly List<Texture> drawn = new List<Texture>();
		internal static Vector3? tap;

		public static void DrawTexture (Rect position, Texture image) { drawn.Add(image); }

		public static bool Button (Rect position, string text, GUIStyle style) {
			return tap.HasValue && tap.Value.x >= position.x && tap.Value.x < position.x + position.width
				&& tap.Value.y >= position.y && tap.Value.y < position.y + position.height;
		}
	}

	/// <summary>
	/// The engine's own part, not Unity's API: the scene, the frame loop, scaled time and its invokes,
	/// and taps on the screen. A host program builds the scene in code and drives it through these.
	/// </summary>
	public static class Engine {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static double time;
		/// <summary>Builds the scene of Application.loadedLevel, as its scene file would hold it.</summary>
		public static Action buildScene;

		/// <summary>An asset to instantiate: not in the scene, so Find does not see it.</summary>
		public static GameObject Prefab (string name, string tag) {
			GameObject prefab = new GameObject(name);
			prefab.tag = tag;
			scene.Remove(prefab);
			return prefab;
		}

		/// <summary>A tap at a screen point (GUI coordinates, origin top left), seen by the next OnGUI pass.</summary>
		public static void Tap (float x, float y) { GUI.tap = new Vector3(x, y, 0); }

		public static void Frame (float seconds) {
			Pass("Start");
			Pass("Update");
			time += seconds * Time.timeScale;
			foreach (var due in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList())
				if (invokes.Remove(due))
					Call(due.behaviour, due.method);
			GUI.drawn.Clear();
			Pass("OnGUI");
			GUI.tap = null;
		}

		// Start goes once to each enabled behaviour not started yet; the others only to started ones.
		static void Pass (string message) {
			foreach (GameObject g in scene.ToArray())
				foreach (MonoBehaviour behaviour in g.components.OfType<MonoBehaviour>().ToArray()) {
					if (!behaviour.enabled || !g.activeSelf || !scene.Contains(g) || behaviour.started == (message == "Start"))
						continue;
					behaviour.started = true;
					Call(behaviour, message);
				}
		}

		internal static void Call (MonoBehaviour behaviour, string method, params object[] arguments) {
			MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null)
				info.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}
}
