using UnityEngine;
using Xunit;

public class MouseTests : Scene
{
	[Fact]
	public void SwipesTurnTheMouseAlongTheLongerAxis ()
	{
		GameControlScript game = Level ();
		GameObject mouse = Mouse;
		Rigidbody2D body = mouse.GetComponent<Rigidbody2D> ();
		Swipe (game.SwipeControl, 0, 0);
		Near (0, 0, body.velocity);
		var ways = new[] { (300f, 40f, "Run_Right", 1f, 0f), (-300f, 100f, "Run_Left", -1f, 0f), (30f, 200f, "Run_Up", 0f, 1f), (-10f, -90f, "Run_Down", 0f, -1f) };
		foreach (var (dx, dy, flag, x, y) in ways) {
			mouse.SendMessage ("AllowMove");
			body.velocity = Vector2.up * 0;
			Swipe (game.SwipeControl, dx, dy);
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
		Swipe (game.SwipeControl, 0, 100);
		Near (3, 0, body.velocity);
		Mouse.SendMessage ("AllowMove");
		Assert.False (Mouse.GetComponent<Animator> ().GetBool ("Run_Right"));
		Swipe (game.SwipeControl, 100, 0);
		Near (3, 0, body.velocity);
		Swipe (game.SwipeControl, 0, 100);
		Near (3, 3, body.velocity);
	}

	[Fact]
	public void ThePlainMouseFacesTheWayItRuns ()
	{
		GameObject mouse = Make ("Mouse", "Player");
		mouse.AddComponent<MousControl> ();
		Rigidbody2D body = mouse.AddComponent<Rigidbody2D> ();
		var ways = new[] { ("TurnDown", 0f, 0f, -1f), ("TurnRight", 90f, 1f, 0f), ("TurnUp", 180f, 0f, 1f), ("TurnLeft", 270f, -1f, 0f) };
		foreach (var (turn, angle, x, y) in ways) {
			body.velocity = Vector2.up * 0;
			mouse.SendMessage (turn);
			Assert.Equal (angle, mouse.transform.eulerAngles.z);
			Near (4 * x, 4 * y, body.velocity);
			mouse.SendMessage ("AllowMove");
		}
	}
}
