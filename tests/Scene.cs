using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// The host's part for the tests: a fresh scene with saved data cleared, and helpers that build objects
// as a scene holds them and deliver what the engine delivers.
public abstract class Scene
{
	protected Scene ()
	{
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Test");
	}

	protected static GameObject Make (string name, string tag = "Untagged", bool active = true, GameObject parent = null)
	{
		GameObject g = new GameObject (name) { tag = tag };
		g.SetActive (active);
		if (parent != null)
			g.transform.parent = parent.transform;
		return g;
	}

	protected static T Make<T> (string tag = "Untagged") where T : Component
	{
		return Make (typeof (T).Name, tag).AddComponent<T> ();
	}

	// A script of the game by its class name.
	protected static Type Game (string name)
	{
		return typeof (GameControlScript).Assembly.GetType (name);
	}

	protected static string Loaded { get { return Application.loadedLevelName; } }

	protected static GameObject Mouse { get { return GameObject.FindWithTag ("Player"); } }

	// A level as its scene holds it: GameControlScript with the mouse prefab, lives, cheese and swipe area.
	protected static GameControlScript Level (bool testTrying = false)
	{
		GameControlScript game = Make<GameControlScript> ();
		GameObject prefab = Make ("MUK1", "Player", false);
		prefab.AddComponent<MousAnimatedControl> ();
		prefab.AddComponent<Rigidbody2D> ();
		prefab.AddComponent<BoxCollider2D> ();
		prefab.AddComponent<Animator> ();
		game.MUK1 = prefab;
		game.muk_X = 1;
		game.muk_Y = 2;
		game.TestTrying = testTrying;
		game.KyanqPanir1 = Make ("KyanqPanir1");
		game.KyanqPanir2 = Make ("KyanqPanir2");
		game.KyanqPanir3 = Make ("KyanqPanir3");
		game.Panir = Make ("Panir");
		game.Panir.AddComponent<BoxCollider2D> ();
		game.Panir.AddComponent<PanirControl> ().GameControl = game.gameObject;
		game.SwipeControl = Make ("SwipeControl");
		game.SwipeControl.AddComponent<SwipeControl> ();
		Host.Frame (0.02f);
		Host.Frame (0.02f);
		return game;
	}

	// A mouse as the level's prefab makes it, of either kind.
	protected static GameObject Runner (Type kind)
	{
		GameObject mouse = Make ("Mouse", "Player");
		mouse.AddComponent (kind);
		mouse.AddComponent<Rigidbody2D> ();
		mouse.AddComponent<BoxCollider2D> ();
		mouse.AddComponent<Animator> ();
		Host.Frame (0.02f);
		return mouse;
	}

	protected static void Swipe (GameObject area, float dx, float dy)
	{
		Input.mousePosition = new Vector3 (400, 300);
		area.SendMessage ("OnMouseDown");
		Input.mousePosition = new Vector3 (400 + dx, 300 + dy);
		area.SendMessage ("OnMouseUp");
	}

	// A contact as the engine delivers it: a trigger gets the other's collider, a collision a Collision2D.
	protected static void Touch (GameObject piece, string message, GameObject other)
	{
		object contact = message.Contains ("Trigger") ? (object)(other.GetComponent<Collider2D> () ?? other.AddComponent<BoxCollider2D> ()) : new Collision2D (other);
		piece.SendMessage (message, contact);
	}

	protected static void Near (float x, float y, Vector2 v)
	{
		Assert.Equal (x, v.x, 3);
		Assert.Equal (y, v.y, 3);
	}
}
