// Stand-in for the Unity engine, continued: the value types, components and services that the game's
// scripts use. No renderer, no physics simulation, no sound: each does the plain work its callers need.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static Vector2 up { get { return new Vector2 (0, 1); } }
		public static Vector2 right { get { return new Vector2 (1, 0); } }
		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
		public override string ToString () { return "(" + x.ToString ("0.##") + ", " + y.ToString ("0.##") + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y) : this (x, y, 0) { }
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return "(" + x.ToString ("0.##") + ", " + y.ToString ("0.##") + ", " + z.ToString ("0.##") + ")"; }
	}

	public struct Quaternion
	{
		/// <summary>
		/// Quaternion here has no components, so identity is an empty value; in Unity, identity is
		/// (0, 0, 0, 1).
		/// </summary>
		public static Quaternion identity { get { return new Quaternion (); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Bounds
	{
		public Vector3 size;
	}

	public static class Mathf
	{
		public static float Abs (float f) { return Math.Abs (f); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		public static float Range (float min, float max)
		{
			// NextDouble stays below 1, so max itself is never returned here, unlike Unity's float
			// Range, which includes max.
			return min + (float)random.NextDouble () * (max - min);
		}

		public static Vector3 insideUnitSphere {
			get {
				Vector3 v;
				do
					v = new Vector3 (Range (-1, 1), Range (-1, 1), Range (-1, 1));
				while (v.x * v.x + v.y * v.y + v.z * v.z > 1);
				return v;
			}
		}
	}

	public static class Input
	{
		// host: where the pointer is, in screen pixels
		public static Vector3 mousePosition;
	}

	public static class Screen
	{
		// host
		public static int width = 1920, height = 1080;
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		/// <summary>
		/// The required type is ignored, so AddComponent adds nothing alongside the script, unlike
		/// Unity, which adds the required component as well.
		/// </summary>
		public RequireComponent (Type requiredComponent) { }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public static class LayerMask
	{
		/// <summary>
		/// Only Default gives a layer (0). Any other name gives -1, even one that Unity's project
		/// settings define.
		/// </summary>
		public static int NameToLayer (string layerName) { return layerName == "Default" ? 0 : -1; }
	}

	public class Texture2D : Object
	{
		public readonly int width, height;

		public Texture2D (int width, int height) { this.width = width; this.height = height; }
	}

	public class Sprite : Object
	{
		public Bounds bounds;

		// At 100 pixels a unit, as Unity imports sprites by default.
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { bounds = new Bounds { size = new Vector3 (rect.width / 100, rect.height / 100) } };
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			Console.WriteLine ("Clip " + (clip ? clip.name : "(none)") + " plays at " + position);
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main {
			get {
				GameObject g = GameObject.FindGameObjectWithTag ("MainCamera");
				return g ? g.GetComponent<Camera> () : null;
			}
		}
	}

	public class SpriteRenderer : Component
	{
		public int sortingOrder;
		public Sprite sprite;
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> flags = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) { flags [name] = value; }
		public bool GetBool (string name) { bool v; return flags.TryGetValue (name, out v) && v; }

		internal override Component Copy ()
		{
			Animator a = (Animator)base.Copy ();
			a.flags = new Dictionary<string, bool> (flags);
			return a;
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;

		// One physics step of 0.02 s on a mass of 1.
		public void AddForce (Vector2 force)
		{
			velocity = velocity + force * 0.02f;
		}
	}

	public class Collider2D : Behaviour
	{
		public Vector2 offset;
	}

	public class BoxCollider2D : Collider2D { }

	public class Collision2D
	{
		public readonly GameObject gameObject;

		// host: a contact with that other object
		public Collision2D (GameObject other) { gameObject = other; }
	}

	public static class Physics2D
	{
		// The enabled colliders of active objects on the mask's layers whose position lies within the radius.
		public static Collider2D[] OverlapCircleAll (Vector2 point, float radius, int layerMask)
		{
			// Collider size, shape and offset play no part here, unlike Unity, which tests each
			// collider's shape against the circle.
			return Host.scene.Where (g => g.activeInHierarchy && (layerMask & 1 << g.layer) != 0)
				.Where (g => {
					Vector2 d = (Vector2)g.transform.position - point;
					return d.x * d.x + d.y * d.y <= radius * radius;
				})
				.SelectMany (g => g.components.OfType<Collider2D> ().Where (c => c.enabled)).ToArray ();
		}
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
		// host: how long the particles live after a start
		public float duration = 1;
		float startedAt = -1;

		// Starts when its object is first enabled.
		internal override void Enable ()
		{
			if (!awoken)
				Play (false);
			base.Enable ();
		}

		ParticleSystem[] Systems (bool withChildren)
		{
			return withChildren ? GetComponentsInChildren<ParticleSystem> () : new[] { this };
		}

		public void Play (bool withChildren)
		{
			foreach (ParticleSystem p in Systems (withChildren))
				p.startedAt = Time.time;
		}

		public bool IsAlive (bool withChildren)
		{
			return Systems (withChildren).Any (p => p.startedAt >= 0 && Time.time - p.startedAt < p.duration);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour { public string text; }

	public class Image : Behaviour { public Sprite sprite; }

	public class Scrollbar : Behaviour { public float value; }
}
