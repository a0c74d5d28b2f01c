/*
 * Checks each level's help hand, which is found by its HelpHand tag and built from the class named
 * HelpContest plus the level number, against the hint objects in the levels table. The hand's
 * HelpAnim1, HelpAnim2, … fields are filled by reflection because their count differs per level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HelpTests : Scene
{
	// Each level's hand (tagged HelpHand) and the objects whose touch shows its second, third, … hint.
	static readonly (int level, string[] objects)[] levels = {
		(2, new[] { "ObjectHelp" }), (5, new[] { "ObjectHelp5" }),
		(11, Objects (11, 3)), (13, Objects (13, 4)), (16, Objects (16, 5)), (26, Objects (26, 3))
	};

	static string[] Objects (int level, int count)
	{
		// Objects (11, 3) gives ObjectHelp11_1, ObjectHelp11_2 and ObjectHelp11_3.
		return Enumerable.Range (1, count).Select (i => "ObjectHelp" + level + "_" + i).ToArray ();
	}

	[Fact]
	public void TouchingAHintObjectShowsItsHintAndLeavingHidesIt ()
	{
		GameObject mouse = Runner (typeof (MousAnimatedControl));
		foreach (var (level, objects) in levels) {
			Component hand = Make ("Hand", "HelpHand").AddComponent (Game ("HelpContest" + level));
			// There is one hint more than there are objects: hint 1 starts shown, and hints [i +
			// 1] belongs to object i.
			GameObject[] hints = Enumerable.Range (1, objects.Length + 1).Select (i => Make ("HelpAnim" + i, active: i == 1)).ToArray ();
			for (int i = 0; i < hints.Length; i++)
				hand.GetType ().GetField ("HelpAnim" + (i + 1)).SetValue (hand, hints [i]);
			hand.SendMessage ("PlayHelp");
			Assert.All (hints, h => Assert.False (h.activeSelf));
			for (int i = 0; i < objects.Length; i++) {
				GameObject piece = Make (objects [i]);
				piece.AddComponent (Game (objects [i]));
				// A contact from a non-player object must not show the hint.
				Touch (piece, "OnCollisionEnter2D", Make ("Box"));
				Assert.False (hints [i + 1].activeSelf);
				Touch (piece, "OnCollisionEnter2D", mouse);
				Assert.True (hints [i + 1].activeSelf);
				Touch (piece, "OnCollisionExit2D", mouse);
				Assert.False (hints [i + 1].activeSelf);
				// The mouse is left touching so that ResetHelp is checked while a hint is still
				// shown.
				Touch (piece, "OnCollisionEnter2D", mouse);
			}
			hand.SendMessage ("ResetHelp");
			// After the reset only the first hint is active.
			Assert.Equal (new[] { 0 }, Enumerable.Range (0, hints.Length).Where (k => hints [k].activeSelf));
			UnityEngine.Object.Destroy (hand.gameObject);
		}
	}

	[Fact]
	public void WithoutAHandTouchesDoNothing ()
	{
		GameObject mouse = Runner (typeof (MousAnimatedControl));
		foreach (string name in levels.SelectMany (l => l.objects)) {
			GameObject piece = Make (name);
			piece.AddComponent (Game (name));
			// With no HelpHand object in the scene, these touches only have to complete without
			// throwing.
			Touch (piece, "OnCollisionEnter2D", mouse);
			Touch (piece, "OnCollisionExit2D", mouse);
		}
	}
}
