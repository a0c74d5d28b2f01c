// Stand-in for the Unity engine (namespace UnityEngine): not Unity rebuilt, but a plain host on which the
// game's scripts run here. It holds only the members that the scripts call, and a few for the host's part
// (the example and the tests), marked "host". No renderer and no physics simulation: nothing moves by
// itself, and the host delivers clicks and contacts with SendMessage and steps frames with Host.Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		internal virtual bool Alive { get { return !destroyed; } }

		public static implicit operator bool (Object o)
		{
			return o != null && o.Alive;
		}

		public static Object Instantiate (Object original)
		{
			// Only a GameObject is accepted: any other Object, such as a component, fails the cast
			// and throws, while Unity clones a component's whole object.
			return Instantiate (original, ((GameObject)original).transform.position, Quaternion.identity);
		}

		// A deep copy of a GameObject, put in the scene active: its Awake and OnEnable run now, Start next frame.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Copy (null);
			copy.transform.position = position;
			copy.Activate ();
			return copy;
		}

		public static void Destroy (Object obj)
		{
			// Destruction is immediate here and calls neither OnDisable nor OnDestroy. Unity
			// destroys at the end of the frame and calls both.
			GameObject g = obj as GameObject;
			if (g != null) {
				if (g.transform.parent != null)
					g.transform.parent = null;
				g.Remove ();
			} else if (obj is Component && !(obj is Transform)) {
				((Component)obj).gameObject.components.Remove ((Component)obj);
				obj.destroyed = true;
			}
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = (Transform)AddComponent (typeof (Transform));
			Host.scene.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return !destroyed && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			if (active == value)
				return;
			active = value;
			// Turning an object off calls no OnDisable on its scripts here, unlike Unity.
			if (activeInHierarchy)
				Activate ();
		}

		// Awake on the first activation, OnEnable on each, for this object and its active children.
		internal void Activate ()
		{
			foreach (Component c in components.ToArray ())
				c.Enable ();
			foreach (Transform child in transform)
				if (child.gameObject.active)
					child.gameObject.Activate ();
		}

		internal GameObject Copy (Transform parent)
		{
			GameObject g = new GameObject (parent == null ? name + "(Clone)" : name);
			g.tag = tag;
			g.layer = layer;
			g.active = parent == null || active;
			g.transform.parent = parent;
			g.transform.localPosition = transform.localPosition;
			g.transform.eulerAngles = transform.eulerAngles;
			g.transform.localScale = transform.localScale;
			foreach (Component c in components)
				if (!(c is Transform)) {
					Component k = c.Copy ();
					k.gameObject = g;
					g.components.Add (k);
				}
			foreach (Transform child in transform)
				child.gameObject.Copy (g.transform);
			return g;
		}

		internal void Remove ()
		{
			destroyed = true;
			Host.scene.Remove (this);
			foreach (Transform child in transform)
				child.gameObject.Remove ();
		}

		// host
		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		// host
		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type, true);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public Component GetComponent (Type type)
		{
			return components.FirstOrDefault (type.IsInstanceOfType);
		}

		public T[] GetComponentsInChildren<T> ()
		{
			return components.OfType<T> ().Concat (transform.children.SelectMany (c => c.gameObject.GetComponentsInChildren<T> ())).ToArray ();
		}

		public void SendMessage (string methodName)
		{
			SendMessage (methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, object value)
		{
			SendMessage (methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, SendMessageOptions options)
		{
			SendMessage (methodName, null, options);
		}

		// Calls the method of that name, public or private, on every MonoBehaviour of an active object.
		public void SendMessage (string methodName, object value, SendMessageOptions options)
		{
			if (!activeInHierarchy)
				return;
			bool received = false;
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour> ().ToArray ())
				received |= b.Call (methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Console.WriteLine ("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			// A tag that is not defined simply finds nothing in this stub, unlike Unity, which
			// throws for such a tag.
			return FindGameObjectsWithTag (tag).FirstOrDefault ();
		}

		public static GameObject FindWithTag (string tag)
		{
			return FindGameObjectWithTag (tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Host.scene.Where (g => g.tag == tag && g.activeInHierarchy).ToArray ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool awoken;

		internal override bool Alive { get { return !destroyed && gameObject; } }
		public Transform transform { get { return gameObject.transform; } }

		internal virtual void Enable ()
		{
			awoken = true;
		}

		internal virtual Component Copy ()
		{
			Component c = (Component)MemberwiseClone ();
			c.awoken = false;
			return c;
		}

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
		public void SendMessage (string methodName) { gameObject.SendMessage (methodName); }
		public void SendMessage (string methodName, object value) { gameObject.SendMessage (methodName, value); }
		public void SendMessage (string methodName, SendMessageOptions options) { gameObject.SendMessage (methodName, options); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override void Enable ()
		{
			if (!awoken) {
				awoken = true;
				Call ("Awake", null);
			}
			if (enabled)
				Call ("OnEnable", null);
		}

		internal override Component Copy ()
		{
			MonoBehaviour b = (MonoBehaviour)base.Copy ();
			b.started = false;
			return b;
		}

		internal bool Live { get { return this && enabled && gameObject.activeInHierarchy; } }

		MethodInfo Find (string methodName)
		{
			for (Type t = GetType (); t != typeof (MonoBehaviour); t = t.BaseType) {
				MethodInfo m = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (x => x.Name == methodName);
				if (m != null)
					return m;
			}
			return null;
		}

		// Runs the method of that name with the value as its one argument, if it takes one; false when there is none.
		internal bool Call (string methodName, object value)
		{
			MethodInfo m = Find (methodName);
			if (m == null)
				return false;
			Run (m, m.GetParameters ().Length == 0 ? null : new object[] { value });
			return true;
		}

		object Run (MethodInfo m, object[] args)
		{
			try {
				return m.Invoke (this, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public void Invoke (string methodName, float time)
		{
			Host.invokes.Add (new Host.Pending { owner = this, method = methodName, at = Time.time + time });
		}

		// Runs an IEnumerator method up to its first yield; Host.Frame goes on with it.
		public void StartCoroutine (string methodName)
		{
			Host.Step (new Host.Pending { owner = this, routine = (IEnumerator)Run (Find (methodName), null) });
		}
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Vector3 position {
			// Only the parent's position counts; its rotation and scale are ignored, unlike in
			// Unity.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		// Keeps the world position, as Unity does.
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position;
				if (parentTransform != null)
					parentTransform.children.Remove (this);
				parentTransform = value;
				if (value != null)
					value.children.Add (this);
				position = p;
			}
		}

		public int childCount { get { return children.Count; } }

		public Transform Find (string n)
		{
			return children.FirstOrDefault (c => c.gameObject.name == n);
		}

		public void Rotate (Vector3 angles)
		{
			eulerAngles = eulerAngles + angles;
		}

		public void Rotate (float x, float y, float z)
		{
			Rotate (new Vector3 (x, y, z));
		}

		public void RotateAround (Vector3 point, Vector3 axis, float angle)
		{
			Vector3 k = axis * (1 / (float)Math.Sqrt (axis.x * axis.x + axis.y * axis.y + axis.z * axis.z));
			Vector3 v = position - point;
			float a = angle * (float)Math.PI / 180, c = (float)Math.Cos (a), s = (float)Math.Sin (a);
			float d = (k.x * v.x + k.y * v.y + k.z * v.z) * (1 - c);
			position = point + new Vector3 (v.x * c + (k.y * v.z - k.z * v.y) * s + k.x * d,
				v.y * c + (k.z * v.x - k.x * v.z) * s + k.y * d,
				v.z * c + (k.x * v.y - k.y * v.x) * s + k.z * d);
			Rotate (k * angle);
		}

		// Over a copy, so that children may be destroyed on the way.
		public IEnumerator GetEnumerator ()
		{
			return children.ToArray ().GetEnumerator ();
		}
	}

	// host: steps frames, as the engine's player loop would.
	public static class Host
	{
		internal class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
			public float at;
			public int frame;
		}

		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal static readonly List<Pending> invokes = new List<Pending> ();
		static readonly List<Pending> routines = new List<Pending> ();

		internal static void Step (Pending p)
		{
			if (!p.routine.MoveNext ())
				return;
			WaitForSeconds w = p.routine.Current as WaitForSeconds;
			p.at = Time.time + (w == null ? 0 : w.seconds);
			p.frame = Time.frameCount;
			routines.Add (p);
		}

		internal static void Clear ()
		{
			foreach (GameObject g in scene)
				g.destroyed = true;
			scene.Clear ();
			invokes.Clear ();
			routines.Clear ();
		}

		// One frame: Awake and OnEnable for what the host built, Start once, Update, then due Invokes and coroutines.
		public static void Frame (float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.frameCount++;
			GameObject[] objects = scene.Where (g => g.activeInHierarchy).ToArray ();
			foreach (Component c in objects.SelectMany (g => g.components).ToArray ())
				if (!c.awoken && c)
					c.Enable ();
			MonoBehaviour[] behaviours = objects.SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToArray ();
			foreach (MonoBehaviour b in behaviours)
				if (!b.started && b.Live) {
					b.started = true;
					b.Call ("Start", null);
				}
			// FixedUpdate and LateUpdate are never called here, unlike in Unity's player loop.
			foreach (MonoBehaviour b in behaviours)
				if (b.Live)
					b.Call ("Update", null);
			foreach (Pending p in invokes.ToArray ())
				if (p.at <= Time.time && invokes.Remove (p) && p.owner)
					p.owner.Call (p.method, null);
			foreach (Pending p in routines.ToArray ())
				if (p.frame < Time.frameCount && p.at <= Time.time && routines.Remove (p) && p.owner)
					Step (p);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		public static float time;
		internal static int frameCount;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory for this process only, unlike Unity, which saves them to disk across
		/// runs.
		/// </summary>
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue) { object v; return prefs.TryGetValue (key, out v) && v is int ? (int)v : defaultValue; }
		public static void SetInt (string key, int value) { prefs [key] = value; }
		public static float GetFloat (string key) { return GetFloat (key, 0); }
		public static float GetFloat (string key, float defaultValue) { object v; return prefs.TryGetValue (key, out v) && v is float ? (float)v : defaultValue; }
		public static void SetFloat (string key, float value) { prefs [key] = value; }
		public static void DeleteAll () { prefs.Clear (); }
	}

	public static class Application
	{
		public static void LoadLevel (string name) { SceneManager.LoadScene (name); }
		public static void LoadLevel (int index) { SceneManager.LoadScene (SceneManager.names [index]); }
		/// <summary>
		/// The index follows the order in which scenes were first loaded here, not the build
		/// settings order that Unity uses.
		/// </summary>
		public static int loadedLevel { get { return SceneManager.names.IndexOf (loadedLevelName); } }
		public static string loadedLevelName { get; internal set; }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		internal static readonly List<string> names = new List<string> ();

		// Every object now in the scene leaves it; building the new scene's objects is the host's part.
		public static void LoadScene (string name)
		{
			// The scene is cleared at once, while Unity finishes a LoadScene in the next frame.
			Host.Clear ();
			if (!names.Contains (name))
				names.Add (name);
			Application.loadedLevelName = name;
			Console.WriteLine ("Scene " + name + " loaded");
		}
	}
}
