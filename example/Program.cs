// The host's part: builds in code the objects that the scenes would hold, with the game's own classes,
// delivers clicks, swipes and contacts, steps frames, and prints what each step left. One pass: the map,
// level 1 with its pieces, the win screen, level 2, and back on the map.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// The Player-tagged object that is active once level 1's first two frames have run. Say prints
	/// it and Reach moves it, so both need it set first.
	/// </summary>
	static GameObject mouse;

	/// <summary>
	/// Adds the object to the scene list at once, but no Awake runs until a frame or an activation
	/// reaches it. The parent is set before the position, so x and y stay world coordinates: Pat1,
	/// made at (0, 0) under the spring at (3, 1.5), gets the local position (-3, -1.5).
	/// </summary>
	static GameObject Make (string name, float x = 0, float y = 0, string tag = "Untagged", bool active = true, GameObject parent = null)
	{
		GameObject g = new GameObject (name) { tag = tag };
		g.SetActive (active);
		if (parent != null)
			g.transform.parent = parent.transform;
		g.transform.position = new Vector3 (x, y);
		return g;
	}

	/// <summary>
	/// Builds a map of 32 levels, each with a closed object, an open object and three cheeses. It
	/// then runs one frame for the map's scripts and prints what they left shown.
	/// </summary>
	static RoundController2 Map ()
	{
		RoundController2 map = Make ("Map").AddComponent<RoundController2> ();
		map.ScrollBarControl = Make ("Scrollbar").AddComponent<Scrollbar> ();
		map.Sl_Left = Make ("Sl_Left", active: false);
		map.Sl_Right = Make ("Sl_Right");
		map.RCloses = new GameObject[32];
		map.ROpens = new GameObject[32];
		map.Rchees = new GameObject[96];
		for (int i = 0; i < 32; i++) {
			map.RCloses [i] = Make ("Close" + (i + 1));
			map.ROpens [i] = Make ("Open" + (i + 1), active: false);
			// Each open object gets the script clikStart1 to clikStart32 that matches its level,
			// looked up by name in the assembly holding clikStart1. A name that is not there gives
			// null, and AddComponent throws.
			map.ROpens [i].AddComponent (typeof (clikStart1).Assembly.GetType ("clikStart" + (i + 1)));
			for (int k = 0; k < 3; k++)
				map.Rchees [i * 3 + k] = Make ("Cheese" + (i + 1) + "_" + k);
		}
		Host.Frame (0.02f);
		// Level n's cheeses sit at indices 3n-3 to 3n-1, so level 2 reads 3, 4 and 5. A cheese
		// counts as won when its object is inactive.
		foreach (int n in Enumerable.Range (1, 32).Where (n => map.ROpens [n - 1].activeSelf))
			Console.WriteLine ("  level " + n + " open, " + map.Rchees.Skip (n * 3 - 3).Take (3).Count (c => !c.activeSelf) + " of its 3 cheeses won");
		Console.WriteLine ("  scrollbar " + map.ScrollBarControl.value + ", left arrow " + map.Sl_Left.activeSelf + ", right arrow " + map.Sl_Right.activeSelf);
		return map;
	}

	static void Say (string step)
	{
		MousAnimatedControl m = mouse.GetComponent<MousAnimatedControl> ();
		Animator a = mouse.GetComponent<Animator> ();
		// Lists the Run_ flags set true on the Animator. A flag never set reads false, and when
		// none is set a dash is printed.
		string runs = string.Join (",", new[] { "Run_Right", "Run_Left", "Run_Up", "Run_Down" }.Where (a.GetBool));
		Console.WriteLine ("  " + step + ": mouse at " + mouse.transform.position + ", velocity " + mouse.GetComponent<Rigidbody2D> ().velocity + ", running " + (runs == "" ? "-" : runs));
	}

	/// <summary>
	/// A drag pressed at (500, 500) and released (dx, dy) further on. SwipeControl turns the mouse
	/// along the longer axis, so (300, 40) sends TurnRight, (-300, 0) TurnLeft and (0, 200) TurnUp.
	/// One frame then runs before Say prints.
	/// </summary>
	static void Swipe (GameObject area, float dx, float dy)
	{
		Input.mousePosition = new Vector3 (500, 500);
		area.SendMessage ("OnMouseDown");
		Input.mousePosition = new Vector3 (500 + dx, 500 + dy);
		area.SendMessage ("OnMouseUp");
		Host.Frame (0.02f);
		Say ("swipe (" + dx + ", " + dy + ")");
	}

	// The mouse reaches a piece: the host puts it there and delivers the contact.
	static void Reach (GameObject piece, string message, bool trigger = true)
	{
		mouse.transform.position = piece.transform.position;
		// For a solid contact the host stops the mouse itself, since no physics does it here.
		// Through a trigger the mouse keeps its velocity.
		if (!trigger)
			mouse.GetComponent<Rigidbody2D> ().velocity = Vector3.zero;
		// Triggers get the mouse's first Collider2D, and collisions get a new Collision2D on the
		// mouse. The cast to object gives the two branches of the conditional one common type.
		piece.SendMessage (message, trigger ? (object)mouse.GetComponent<Collider2D> () : new Collision2D (mouse));
		Host.Frame (0.02f);
		Say (piece.name + " " + message);
	}

	static void Main ()
	{
		Application.LoadLevel ("Qartez");
		Map ().ROpens [0].SendMessage ("OnMouseDown");

		GameControlScript game = Make ("GameControl").AddComponent<GameControlScript> ();
		// The mouse's pattern is inactive and tagged Player, so FindWithTag later skips it and can
		// only return an active Player object.
		GameObject prefab = Make ("MUK1", tag: "Player", active: false);
		prefab.AddComponent<MousAnimatedControl> ();
		prefab.AddComponent<Rigidbody2D> ();
		prefab.AddComponent<BoxCollider2D> ();
		prefab.AddComponent<Animator> ();
		game.MUK1 = prefab;
		game.KyanqPanir1 = Make ("KyanqPanir1");
		game.KyanqPanir2 = Make ("KyanqPanir2");
		game.KyanqPanir3 = Make ("KyanqPanir3");
		game.Panir = Make ("Cheese", 3, 3);
		game.Panir.AddComponent<BoxCollider2D> ();
		game.Panir.AddComponent<PanirControl> ().GameControl = game.gameObject;
		game.SwipeControl = Make ("SwipeControl");
		game.SwipeControl.AddComponent<SwipeControl> ();
		GameObject triangle = Make ("Triangle", 3, 0);
		triangle.AddComponent<ErankyunControlAvtomat3> ();
		GameObject spring = Make ("Spring", 3, 1.5f, "Dunamic");
		Prujn prujn = spring.AddComponent<Prujn> ();
		prujn.BallHit = new AudioClip { name = "BallHit" };
		PrujinVeradardz back = spring.AddComponent<PrujinVeradardz> ();
		// Prujn and PrujinVeradardz share the same four children, so whatever one does to Pak is
		// what the other and the printed spring state see.
		back.Pat1 = prujn.Pat1 = Make ("Pat1", parent: spring);
		back.Pat2 = prujn.Pat2 = Make ("Pat2", parent: spring);
		back.Prujin = prujn.Prujin = Make ("Prujin", parent: spring);
		back.Pak = prujn.Pak = Make ("Pak", active: false, parent: spring);
		GameObject bomb = Make ("Bomb", 3, 4.5f);
		bomb.AddComponent<RumbGangControl> ().Paytyun = Make ("Paytyun", active: false, parent: bomb);
		GameObject wall = Make ("Wall", 0, 3);
		wall.AddComponent<ErankyunControl> ();
		GoogleAds ads = Make ("Ads", tag: "GoogleAds").AddComponent<GoogleAds> ();
		// The first frame gives Awake, OnEnable, Start and Update to everything built so far. Any
		// object made during that frame gets its Start only in the second.
		Host.Frame (0.02f);
		Host.Frame (0.02f);
		mouse = GameObject.FindWithTag ("Player");
		Say ("level 1 starts");

		Swipe (game.SwipeControl, 300, 40);
		Reach (triangle, "OnTriggerEnter2D");
		Reach (spring, "OnTriggerExit2D");
		Console.WriteLine ("  spring closed: " + back.Pak.activeSelf);
		Swipe (game.SwipeControl, -300, 0);
		Reach (bomb, "OnTriggerEnter2D");
		Console.WriteLine ("  bomb went off: " + bomb.GetComponent<RumbGangControl> ().Paytyun.activeSelf);
		// One 2-second frame moves Time.time on by 2, so every Invoke or WaitForSeconds due by
		// then runs within this single frame.
		Host.Frame (2);
		Say ("2 s later");
		Console.WriteLine ("  spring open again: " + !back.Pak.activeSelf);
		game.PakasachnelKanqer ();
		game.ShowAddsPlease ();
		Console.WriteLine ("  retry: lives shown " + new[] { game.KyanqPanir1, game.KyanqPanir2, game.KyanqPanir3 }.Count (k => k.activeSelf) + ", ads shown " + ads.Shown);
		Swipe (game.SwipeControl, 0, 200);
		Reach (wall, "OnCollisionEnter2D", false);
		Swipe (game.SwipeControl, 200, 0);
		Reach (game.Panir, "OnTriggerEnter2D");
		Console.WriteLine ("  level 1 won with " + PlayerPrefs.GetInt ("1") + " cheeses, levels open " + PlayerPrefs.GetInt ("Level"));

		WinnerControllScript win = Make ("Winner").AddComponent<WinnerControllScript> ();
		win.Panir1 = Make ("Panir1");
		win.Panir2 = Make ("Panir2");
		win.Panir3 = Make ("Panir3");
		win.NextButton = Make ("NextButton", active: false);
		win.Textik = Make ("Textik");
		win.Textik.AddComponent<Text> ();
		win.Next_Level_text = Make ("Next_Level_text");
		win.Next_Level_text.AddComponent<Text> ();
		Host.Frame (0.02f);
		win.SendMessage ("ShowNextButton");
		Console.WriteLine ("  cheeses " + new[] { win.Panir1, win.Panir2, win.Panir3 }.Count (p => p.activeSelf) + ", level " + win.Textik.GetComponent<Text> ().text + ", next " + win.Next_Level_text.GetComponent<Text> ().text + ", next button " + win.NextButton.activeSelf);
		win.SendMessage ("Load_Next_level");

		// The message reaches clikableback1 before any frame has run, so neither its Awake nor its
		// Start has run yet.
		Make ("Back").AddComponent<clikableback1> ().SendMessage ("OnMouseDown");
		// PlayerPrefs are not cleared by a scene load, so this rebuilt map reads level 1's saved
		// result.
		Map ();
	}
}
