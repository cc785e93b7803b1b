// Stand-in for the Unity engine, which can't run here: not Unity, only the part of its API that the
// scripts in src/ call, and a small scene runner (Engine) that plays the engine's part for the
// start program and the tests: scenes, frames, Invoke, Instantiate/Destroy, 2D triggers and gravity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object {
		internal bool destroyed;

		public virtual string name { get; set; }

		internal virtual bool alive { get { return !destroyed; } }

		// As in Unity, a destroyed object compares equal to null and converts to false.
		static bool missing (Object o) { return ReferenceEquals (o, null) || !o.alive; }

		public static bool operator == (Object a, Object b) {
			return missing (a) || missing (b) ? missing (a) && missing (b) : ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		public static implicit operator bool (Object o) { return !missing (o); }

		public override bool Equals (object o) { return ReferenceEquals (this, o); }

		public override int GetHashCode () { return base.GetHashCode (); }

		/// <summary>
		/// Only game objects are destroyed here; that happens at the end of the frame, as in Unity.
		/// </summary>
		public static void Destroy (Object obj) {
			GameObject go = obj as GameObject;
			if (go) {
				Engine.doomed.Add (go);
			}
		}

		/// <summary>
		/// Copies the object and its components, with their field values, into the scene as
		/// "NAME(Clone)"; the copy's scripts get Awake now and Start before their first Update.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)", false);
			copy.tag = source.tag;
			copy.active = source.active;
			foreach (Component c in source.components) {
				if (!(c is Transform)) {
					copy.attach (c.copy ());
				}
			}
			copy.transform.localScale = source.transform.localScale;
			copy.transform.position = position;
			copy.transform.localRotation = rotation;
			Engine.enter (copy);
			return copy;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true;
		internal bool inScene;

		public bool activeSelf { get { return active; } }

		public GameObject (string name) : this (name, true) { }

		internal GameObject (string name, bool inScene) {
			this.name = name;
			transform = AddComponent<Transform> ();
			if (inScene) {
				Engine.enter (this);
			}
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T ();
			attach (c);
			return c;
		}

		internal void attach (Component c) {
			c.gameObject = this;
			components.Add (c);
			if (inScene) {
				Engine.send (c, "Awake");
			}
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}

		/// <summary>
		/// Finds a component by its class name.
		/// </summary>
		public Component GetComponent (string type) {
			return components.FirstOrDefault (c => c.GetType ().Name == type);
		}

		public void SetActive (bool value) {
			active = value;
		}

		/// <summary>
		/// Only active objects of the loaded scene are found; prefabs and destroyed objects are not.
		/// </summary>
		public static GameObject Find (string name) {
			return Engine.objects.FirstOrDefault (o => o.active && !o.destroyed && o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		internal override bool alive { get { return !destroyed && gameObject.alive; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		internal Component copy () {
			return (Component)MemberwiseClone ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion localRotation = Quaternion.identity;
	}

	public class MonoBehaviour : Component {
		/// <summary>
		/// Calls the named method, private ones too, once delay seconds of scaled time have passed.
		/// </summary>
		public void Invoke (string methodName, float time) {
			Engine.invokes.Add (Tuple.Create (Time.timeSinceLevelLoad + time, this, methodName));
		}
	}

	/// <summary>
	/// Plays the engine's part: holds the loaded scene, builds scenes from the builders that the
	/// program registers, and runs frames.
	/// </summary>
	public static class Engine {
		const float gravity = 9.81f;
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<GameObject> doomed = new List<GameObject> ();
		internal static readonly List<Tuple<float, MonoBehaviour, string>> invokes = new List<Tuple<float, MonoBehaviour, string>> ();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();

		/// <summary>
		/// The objects of the loaded scene, inactive ones too.
		/// </summary>
		public static IEnumerable<GameObject> Objects { get { return objects.ToList (); } }

		public static void AddScene (string name, Action build) {
			builders[name] = build;
		}

		/// <summary>
		/// Makes an object that is kept out of the scene until it is instantiated.
		/// </summary>
		public static GameObject Prefab (string name) {
			return new GameObject (name, false);
		}

		internal static void enter (GameObject go) {
			go.inScene = true;
			objects.Add (go);
			foreach (Component c in go.components) {
				send (c, "Awake");
			}
		}

		internal static void load (string name) {
			foreach (GameObject go in objects) {
				go.destroyed = true;
			}
			objects.Clear ();
			doomed.Clear ();
			invokes.Clear ();
			started.Clear ();
			Application.loadedLevelName = name;
			Time.timeSinceLevelLoad = 0;
			Action build;
			if (builders.TryGetValue (name, out build)) {
				build ();
			}
		}

		internal static void send (Component target, string method, params object[] args) {
			MethodInfo m = target is MonoBehaviour ? target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
			if (m != null) {
				m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : args, null);
			}
		}

		static bool running (MonoBehaviour script) {
			return script && script.gameObject.active;
		}

		static List<T> live<T> () {
			return objects.Where (o => o.active && !o.destroyed).SelectMany (o => o.components.OfType<T> ()).ToList ();
		}

		/// <summary>
		/// One frame: time moves by seconds times Time.timeScale, bodies fall, new scripts get Start,
		/// every active script gets Update, due Invokes are called, and destroyed objects leave.
		/// </summary>
		public static void Frame (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			Time.timeSinceLevelLoad += Time.deltaTime;
			foreach (Rigidbody2D body in live<Rigidbody2D> ()) {
				body.velocity.y -= gravity * Time.deltaTime;
				body.transform.position += new Vector3 (body.velocity.x, body.velocity.y, 0) * Time.deltaTime;
			}
			foreach (MonoBehaviour script in live<MonoBehaviour> ()) {
				if (running (script) && started.Add (script)) {
					send (script, "Start");
				}
			}
			foreach (MonoBehaviour script in live<MonoBehaviour> ()) {
				if (running (script) && started.Contains (script)) {
					send (script, "Update");
				}
			}
			float now = Time.timeSinceLevelLoad;
			List<Tuple<float, MonoBehaviour, string>> due = invokes.Where (p => p.Item1 <= now).ToList ();
			invokes.RemoveAll (p => p.Item1 <= now);
			foreach (Tuple<float, MonoBehaviour, string> p in due) {
				if (p.Item2) {
					send (p.Item2, p.Item3);
				}
			}
			flush ();
		}

		/// <summary>
		/// A 2D trigger contact: other is moved onto target, and target's scripts get
		/// OnTriggerEnter2D with other.
		/// </summary>
		public static void Trigger (GameObject target, Collider2D other) {
			other.transform.position = target.transform.position;
			foreach (Component c in target.components.ToList ()) {
				send (c, "OnTriggerEnter2D", other);
			}
			flush ();
		}

		static void flush () {
			foreach (GameObject go in doomed) {
				go.destroyed = true;
				objects.Remove (go);
			}
			doomed.Clear ();
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 down { get { return new Vector3 (0, -1, 0); } }

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }

		public override string ToString () {
			return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();

		/// <summary>
		/// Never returns max.
		/// </summary>
		public static int Range (int min, int max) {
			return max > min ? random.Next (min, max) : min;
		}

		/// <summary>
		/// Can return either bound.
		/// </summary>
		public static float Range (float min, float max) {
			return min + (max - min) * (float)(random.Next () / (double)(int.MaxValue - 1));
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeSinceLevelLoad { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	/// <summary>
	/// Saved values, kept in memory for the run. A missing key reads 0 or "".
	/// </summary>
	public static class PlayerPrefs {
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object> (StringComparer.Ordinal);

		public static IEnumerable<KeyValuePair<string, object>> all { get { return values.ToList (); } }

		public static int GetInt (string key) {
			object v;
			return values.TryGetValue (key, out v) && v is int ? (int)v : 0;
		}

		public static string GetString (string key) {
			object v;
			return values.TryGetValue (key, out v) && v is string ? (string)v : "";
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; } = "";

		public static void LoadLevel (string name) {
			Engine.load (name);
		}
	}

	public class AudioClip : Object {
		public AudioClip (string name) {
			this.name = name;
		}
	}

	public class AudioSource : Component {
		/// <summary>
		/// The names of the clips played, in order.
		/// </summary>
		public static readonly List<string> played = new List<string> ();

		public void PlayOneShot (AudioClip clip, float volumeScale) {
			played.Add (clip.name);
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
			played.Add (clip.name);
		}
	}

	public class Animator : Component {
		public readonly List<string> triggers = new List<string> ();

		public void SetTrigger (string name) {
			triggers.Add (name);
		}
	}

	public class Collider2D : Component { }

	public enum ForceMode2D { Impulse }

	public class Rigidbody2D : Component {
		public Vector2 velocity;

		/// <summary>
		/// An impulse on a body of mass 1 adds the force to its velocity.
		/// </summary>
		public void AddForce (Vector2 force, ForceMode2D mode) {
			velocity.x += force.x;
			velocity.y += force.y;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red { get { return new Color (1, 0, 0, 1); } }

		public override string ToString () {
			return string.Format ("RGBA({0}, {1}, {2}, {3})", Math.Round (r * 255), Math.Round (g * 255), Math.Round (b * 255), Math.Round (a * 255));
		}
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color (Color32 c) {
			return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component {
		public string text = "";
		public Color color;
	}
}
