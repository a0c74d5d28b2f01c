/*
 * Checks level pieces by sending them contacts through Touch: the rotating wall (TakardControll
 * with RumbGangTurnLeft and RumbGangTurnRight), the spring (Prujn with PrujinVeradardz), the bomb
 * RumbGangControl, and the paired holes Holle1 and Holle2. The rotating wall's three scripts share
 * the same four position objects, and the spring's two scripts share its four children, so a
 * change made by one is seen by the others. The bomb test waits for its two-second restart and
 * checks that the mouse, spring and wall are all put back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PieceTests : Scene
{
	// A rotating wall: TakardControll (tagged Takard) over its four positions, and the two turning triggers.
	static (TakardControll, RumbGangTurnLeft, RumbGangTurnRight) Rumb (string shown)
	{
		TakardControll takard = Make<TakardControll> ("Takard");
		RumbGangTurnLeft left = Make<RumbGangTurnLeft> ();
		RumbGangTurnRight right = Make<RumbGangTurnRight> ();
		// Only the position named by shown starts active, and it is the one that ResetRumb later
		// returns to.
		left.Dzax = right.Dzax = takard.Dzax_Pat = Make ("Dzax", active: shown == "Dzax");
		left.Verev = right.Verev = takard.Verev_Pat = Make ("Verev", active: shown == "Verev");
		left.Aj = right.Aj = takard.Aj_Pat = Make ("Aj", active: shown == "Aj");
		left.Nerqev = right.Nerqev = takard.Nerqev_Pat = Make ("Nerqev", active: shown == "Nerqev");
		Host.Frame (0.02f);
		return (takard, left, right);
	}

	static string Shown (TakardControll t)
	{
		// Joins the names of the active positions with commas, which gives a single name when
		// exactly one is shown.
		return string.Join (",", new[] { t.Dzax_Pat, t.Verev_Pat, t.Aj_Pat, t.Nerqev_Pat }.Where (g => g.activeSelf).Select (g => g.name));
	}

	[Fact]
	public void RotatingWallsStepRoundAndReset ()
	{
		var (takard, left, right) = Rumb ("Aj");
		GameObject mouse = Runner (typeof (MousAnimatedControl));
		// A contact from a non-player object leaves the wall as it is.
		Touch (left.gameObject, "OnTriggerEnter2D", Make ("Box"));
		Assert.Equal ("Aj", Shown (takard));
		// The left trigger steps Aj → Verev → Dzax → Nerqev → Aj, and the right trigger below goes
		// the other way, Aj → Nerqev → Dzax.
		foreach (string next in new[] { "Verev", "Dzax", "Nerqev", "Aj" }) {
			Touch (left.gameObject, "OnTriggerEnter2D", mouse);
			Assert.Equal (next, Shown (takard));
		}
		foreach (string next in new[] { "Nerqev", "Dzax" }) {
			Touch (right.gameObject, "OnTriggerEnter2D", mouse);
			Assert.Equal (next, Shown (takard));
		}
		takard.SendMessage ("ResetRumb");
		Assert.Equal ("Aj", Shown (takard));
	}

	// A spring as a level holds it: tagged Dunamic, its pieces below it.
	static PrujinVeradardz Spring ()
	{
		GameObject spring = Make ("Spring", "Dunamic");
		Prujn prujn = spring.AddComponent<Prujn> ();
		PrujinVeradardz back = spring.AddComponent<PrujinVeradardz> ();
		back.Pat1 = prujn.Pat1 = Make ("Pat1", parent: spring);
		back.Pat2 = prujn.Pat2 = Make ("Pat2", parent: spring);
		back.Prujin = prujn.Prujin = Make ("Prujin", parent: spring);
		// Pak starts hidden, so the spring starts open with Pat1, Pat2 and Prujin shown.
		back.Pak = prujn.Pak = Make ("Pak", active: false, parent: spring);
		return back;
	}

	static string Shown (PrujinVeradardz s)
	{
		return string.Join (",", s.transform.Cast<Transform> ().Where (t => t.gameObject.activeSelf).Select (t => t.gameObject.name));
	}

	[Fact]
	public void ASpringClosesBehindTheMouseAndOpensAgain ()
	{
		GameControlScript game = Level ();
		PrujinVeradardz spring = Spring ();
		Touch (spring.gameObject, "OnTriggerExit2D", Make ("Box"));
		// Only the player leaving the spring closes it.
		Assert.Equal ("Pat1,Pat2,Prujin", Shown (spring));
		Touch (spring.gameObject, "OnTriggerExit2D", Mouse);
		Assert.Equal ("Pak", Shown (spring));
		// With the spring closed, a swipe does not move the mouse.
		Swipe (game.SwipeControl, 100, 0);
		Near (0, 0, Mouse.GetComponent<Rigidbody2D> ().velocity);
		// BachvirPrujin on the spring opens it again, and so does bachelprujinner sent to the
		// game.
		spring.SendMessage ("BachvirPrujin");
		Assert.Equal ("Pat1,Pat2,Prujin", Shown (spring));
		Touch (spring.gameObject, "OnTriggerExit2D", Mouse);
		game.SendMessage ("bachelprujinner");
		Assert.Equal ("Pat1,Pat2,Prujin", Shown (spring));
	}

	[Fact]
	public void ABombRestartsTheMouseAndTheLevelAfterTwoSeconds ()
	{
		GameControlScript game = Level ();
		GameObject mouse = Mouse;
		PrujinVeradardz spring = Spring ();
		var (takard, left, _) = Rumb ("Dzax");
		RumbGangControl bomb = Make<RumbGangControl> ();
		bomb.Paytyun = Make ("Paytyun", active: false);
		// The mouse runs up, turns the wall from Dzax to Nerqev and closes the spring, then is
		// placed at (7, 7) where it meets the bomb.
		Swipe (game.SwipeControl, 0, 100);
		Touch (left.gameObject, "OnTriggerEnter2D", mouse);
		Touch (spring.gameObject, "OnTriggerExit2D", mouse);
		mouse.transform.position = new Vector3 (7, 7);
		Touch (bomb.gameObject, "OnTriggerEnter2D", mouse);
		// The bomb shows Paytyun and stops the mouse at once.
		Assert.True (bomb.Paytyun.activeSelf);
		Near (0, 0, mouse.GetComponent<Rigidbody2D> ().velocity);
		Assert.False (mouse.GetComponent<Animator> ().GetBool ("Run_Up"));
		// At 1.9 seconds nothing is restored yet.
		Host.Frame (1.9f);
		Near (7, 7, mouse.transform.position);
		Assert.Equal ("Pak", Shown (spring));
		// After 0.2 more, past 2 seconds, the mouse is back at its start (1, 2), the spring is
		// open, the wall is back at Dzax and swipes work again.
		Host.Frame (0.2f);
		Near (1, 2, mouse.transform.position);
		Assert.Equal ("Pat1,Pat2,Prujin", Shown (spring));
		Assert.Equal ("Dzax", Shown (takard));
		Swipe (game.SwipeControl, 0, 100);
		Near (0, 3, mouse.GetComponent<Rigidbody2D> ().velocity);
	}

	[Fact]
	public void HolesMoveThePlayerAndDoNotSendItStraightBack ()
	{
		Holle1 one = Make<Holle1> ();
		Holle2 two = Make<Holle2> ();
		// Each hole holds the other hole's object as its target.
		one.Holle2 = two.gameObject;
		two.Holle1 = one.gameObject;
		one.transform.position = new Vector3 (-3, 1);
		two.transform.position = new Vector3 (5, 4);
		GameObject mouse = Runner (typeof (MousAnimatedControl));
		Touch (one.gameObject, "OnTriggerEnter2D", mouse);
		Near (5, 4, mouse.transform.position);
		// Arriving at a hole does not send the mouse straight back, because it must leave that
		// hole first.
		Touch (two.gameObject, "OnTriggerEnter2D", mouse);
		Near (5, 4, mouse.transform.position);
		Touch (two.gameObject, "OnTriggerExit2D", mouse);
		Touch (two.gameObject, "OnTriggerEnter2D", mouse);
		Near (-3, 1, mouse.transform.position);
		Touch (one.gameObject, "OnTriggerEnter2D", mouse);
		Near (-3, 1, mouse.transform.position);
		GameObject box = Make ("Box");
		Touch (one.gameObject, "OnTriggerExit2D", mouse);
		// A box entering a hole stays at (0, 0), since only the player is moved.
		Touch (one.gameObject, "OnTriggerEnter2D", box);
		Near (0, 0, box.transform.position);
	}
}
