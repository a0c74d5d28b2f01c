/*
 * Checks how both mouse scripts take turns. MousAnimatedControl turns on swipes over a level's
 * SwipeControl and MousControl on Turn messages, and both need AllowMove before they accept the
 * next turn. Walls and triangles change the mouse's run through contacts. Swipe presses at (400,
 * 300) and releases at the given offset, and Runner makes a bare mouse outside any level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using Xunit;

public class MouseTests : Scene
{
	[Fact]
	public void SwipesTurnTheMouseAlongTheLongerAxis ()
	{
		GameControlScript game = Level ();
		GameObject mouse = Mouse;
		Rigidbody2D body = mouse.GetComponent<Rigidbody2D> ();
		// A swipe of zero length moves nothing.
		Swipe (game.SwipeControl, 0, 0);
		Near (0, 0, body.velocity);
		// Each swipe goes along its longer axis: (300, 40) is right, (−300, 100) left, (30, 200)
		// up and (−10, −90) down.
		var ways = new[] { (300f, 40f, "Run_Right", 1f, 0f), (-300f, 100f, "Run_Left", -1f, 0f), (30f, 200f, "Run_Up", 0f, 1f), (-10f, -90f, "Run_Down", 0f, -1f) };
		foreach (var (dx, dy, flag, x, y) in ways) {
			mouse.SendMessage ("AllowMove");
			body.velocity = Vector3.zero;
			Swipe (game.SwipeControl, dx, dy);
			// The expected speed is 150 × 0.02 = 3 along the way, and the collider offset moves
			// 0.23 that way.
			Near (150 * 0.02f * x, 150 * 0.02f * y, body.velocity);
			Assert.True (mouse.GetComponent<Animator> ().GetBool (flag));
			Near (0.23f * x, 0.23f * y, mouse.GetComponent<Collider2D> ().offset);
		}
	}

	[Fact]
	public void ATurnWaitsForAllowMoveAndNeverRepeatsTheWay ()
	{
		GameControlScript game = Level ();
		Rigidbody2D body = Mouse.GetComponent<Rigidbody2D> ();
		Swipe (game.SwipeControl, 100, 0);
		// A second turn before AllowMove is refused, so the velocity stays (3, 0).
		Swipe (game.SwipeControl, 0, 100);
		Near (3, 0, body.velocity);
		Mouse.SendMessage ("AllowMove");
		Assert.False (Mouse.GetComponent<Animator> ().GetBool ("Run_Right"));
		// Repeating the way just taken is refused even after AllowMove.
		Swipe (game.SwipeControl, 100, 0);
		Near (3, 0, body.velocity);
		// Up is taken, and since the velocity was not cleared the result is (3, 0) plus (0, 3),
		// which is (3, 3).
		Swipe (game.SwipeControl, 0, 100);
		Near (3, 3, body.velocity);
	}

	[Fact]
	public void ThePlainMouseFacesTheWayItRuns ()
	{
		GameObject mouse = Make ("Mouse", "Player");
		mouse.AddComponent<MousControl> ();
		Rigidbody2D body = mouse.AddComponent<Rigidbody2D> ();
		// MousControl faces its way by z angle (down 0, right 90, up 180, left 270) and runs at
		// speed 4.
		var ways = new[] { ("TurnDown", 0f, 0f, -1f), ("TurnRight", 90f, 1f, 0f), ("TurnUp", 180f, 0f, 1f), ("TurnLeft", 270f, -1f, 0f) };
		foreach (var (turn, angle, x, y) in ways) {
			body.velocity = Vector3.zero;
			mouse.SendMessage (turn);
			Assert.Equal (angle, mouse.transform.eulerAngles.z);
			Near (4 * x, 4 * y, body.velocity);
			mouse.SendMessage ("AllowMove");
		}
	}
}

public class ContactTests : Scene
{
	[Fact]
	public void ARestartWhileRunningLeavesEitherMouseAtRestOnItsStart ()
	{
		PlayerPrefs.SetFloat ("MGame_x", 1);
		PlayerPrefs.SetFloat ("MGame_y", 2);
		foreach (Type kind in new[] { typeof (MousAnimatedControl), typeof (MousControl) }) {
			// Both kinds must go back to the saved MGame_x and MGame_y of (1, 2) and stop.
			GameObject mouse = Runner (kind);
			mouse.SendMessage ("TurnRight");
			mouse.SendMessage ("TryAgen");
			Near (1, 2, mouse.transform.position);
			Near (0, 0, mouse.GetComponent<Rigidbody2D> ().velocity);
		}
	}

	[Fact]
	public void WallsFreeOnlyThePlayer ()
	{
		foreach (Type wallKind in new[] { typeof (ErankyunControl), typeof (TakardPatnesh) }) {
			GameObject mouse = Runner (typeof (MousAnimatedControl));
			GameObject wall = Make ("Wall");
			wall.AddComponent (wallKind);
			mouse.SendMessage ("TurnRight");
			// A plain box hitting the wall frees nothing, so TurnUp is still refused while the
			// mouse runs right.
			Touch (wall, "OnCollisionEnter2D", Make ("Box"));
			mouse.SendMessage ("TurnUp");
			Assert.True (mouse.GetComponent<Animator> ().GetBool ("Run_Right"));
			// The mouse touching the wall clears its run flag and lets the next turn through.
			Touch (wall, "OnCollisionEnter2D", mouse);
			Assert.False (mouse.GetComponent<Animator> ().GetBool ("Run_Right"));
			mouse.SendMessage ("TurnUp");
			Assert.True (mouse.GetComponent<Animator> ().GetBool ("Run_Up"));
			Object.Destroy (mouse);
		}
	}

	[Fact]
	public void TrianglesTurnTheMouseByItsIncomingWay ()
	{
		// Each triangle kind maps an incoming way to an outgoing way, e.g. ErankyunControlAvtomat4
		// sends a downward mouse right and a leftward mouse up.
		var turns = new[] {
			(typeof (ErankyunControlAvtomat4), "TurnDown", "Right"), (typeof (ErankyunControlAvtomat4), "TurnLeft", "Up"),
			(typeof (ErankyunControlAvtomat3), "TurnDown", "Left"), (typeof (ErankyunControlAvtomat3), "TurnRight", "Up"),
			(typeof (ErankyunControlAvtomat1), "TurnUp", "Right"), (typeof (ErankyunControlAvtomat1), "TurnLeft", "Down"),
			(typeof (ErankyunControlAvtomat2), "TurnUp", "Left"), (typeof (ErankyunControlAvtomat2), "TurnRight", "Down")
		};
		var ways = new Dictionary<string, (float x, float y, float angle)> {
			{ "Right", (1, 0, 90) }, { "Left", (-1, 0, 270) }, { "Up", (0, 1, 180) }, { "Down", (0, -1, 0) }
		};
		foreach (Type kind in new[] { typeof (MousAnimatedControl), typeof (MousControl) })
			foreach (var (triangleKind, incoming, way) in turns) {
				GameObject mouse = Runner (kind);
				GameObject triangle = Make ("Triangle");
				triangle.AddComponent (triangleKind);
				triangle.transform.position = new Vector3 (4, 5);
				mouse.SendMessage (incoming);
				Touch (triangle, "OnTriggerEnter2D", mouse);
				var (x, y, angle) = ways [way];
				// MousControl runs at 4 and MousAnimatedControl at 3, so a right exit for the
				// animated mouse is (3, 0).
				float force = kind == typeof (MousControl) ? 4 : 3;
				Near (x * force, y * force, mouse.GetComponent<Rigidbody2D> ().velocity);
				// The mouse is placed on the triangle's position of (4, 5).
				Near (4, 5, mouse.transform.position);
				if (kind == typeof (MousControl))
					Assert.Equal (angle, mouse.transform.eulerAngles.z);
				else
					Assert.True (mouse.GetComponent<Animator> ().GetBool ("Run_" + way));
				// Without AllowMove these turns are refused, so the velocity stays unchanged.
				mouse.SendMessage ("TurnUp");
				mouse.SendMessage ("TurnDown");
				Near (x * force, y * force, mouse.GetComponent<Rigidbody2D> ().velocity);
				Object.Destroy (mouse);
			}
	}
}
