/*
 * Checks the level buttons, the back button and the round map RoundController2. The map opens
 * level slots from the saved Level, hides the cheese icons for earned stars, and sets the
 * scrollbar and its arrows. Map builds 32 closed slots, 32 hidden open slots and 96 cheeses, three
 * per level.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MapTests : Scene
{
	[Fact]
	public void ClickingALevelSavesItAndLoadsItsScene ()
	{
		GameObject music = Make ("Music", "MenuMusik");
		for (int n = 1; n <= 32; n++) {
			// Each clikStart button destroys the menu music, saves its number as LevelCurrent and
			// loads "Level" plus that number, and the music stays gone after the first click.
			Make ("Button").AddComponent (Game ("clikStart" + n)).SendMessage ("OnMouseDown");
			Assert.False (music);
			Assert.Equal (n, PlayerPrefs.GetInt ("LevelCurrent"));
			Assert.Equal ("Level" + n, Loaded);
		}
	}

	[Fact]
	public void BackGoesToTheMapAndKeepsTheLevel ()
	{
		PlayerPrefs.SetInt ("LevelCurrent", 7);
		Make<clikableback1> ().SendMessage ("OnMouseDown");
		Assert.Equal ("Qartez", Loaded);
		Assert.Equal (7, PlayerPrefs.GetInt ("LevelCurrent"));
	}
}

public class RoundMapTests : Scene
{
	static RoundController2 Map ()
	{
		RoundController2 map = Make<RoundController2> ();
		map.ScrollBarControl = Make<Scrollbar> ();
		map.Sl_Left = Make ("Sl_Left", active: false);
		map.Sl_Right = Make ("Sl_Right");
		// Slot n uses index n − 1, and level n's cheeses are indices 3(n − 1) to 3(n − 1) + 2.
		map.RCloses = Enumerable.Range (0, 32).Select (i => Make ("Close")).ToArray ();
		map.ROpens = Enumerable.Range (0, 32).Select (i => Make ("Open", active: false)).ToArray ();
		map.Rchees = Enumerable.Range (0, 96).Select (i => Make ("Cheese")).ToArray ();
		Host.Frame (0.02f);
		return map;
	}

	static int[] Open (RoundController2 map)
	{
		// A level counts as open only when its open object is shown and its closed one is hidden.
		return Enumerable.Range (1, 32).Where (n => map.ROpens [n - 1].activeSelf && !map.RCloses [n - 1].activeSelf).ToArray ();
	}

	static int[] Hidden (RoundController2 map)
	{
		return Enumerable.Range (0, 96).Where (i => !map.Rchees [i].activeSelf).ToArray ();
	}

	[Fact]
	public void TheMapOpensTheWonLevelsAndHidesTheirStars ()
	{
		PlayerPrefs.SetInt ("Level", 3);
		PlayerPrefs.SetInt ("1", 3);
		PlayerPrefs.SetInt ("2", 1);
		RoundController2 map = Map ();
		Assert.Equal (new[] { 1, 2, 3 }, Open (map));
		// Level 3 opens levels 1 to 3. Level 1's 3 stars hide cheeses 0 to 2, and level 2's 1 star
		// hides cheese 3.
		Assert.Equal (new[] { 0, 1, 2, 3 }, Hidden (map));
		Assert.Equal (0, map.ScrollBarControl.value);
		Assert.True (map.Sl_Left.activeSelf);
		Assert.False (map.Sl_Right.activeSelf);
		// Scrolling away from 0 swaps which arrow is shown.
		map.ScrollBarControl.value = 0.5f;
		Host.Frame (0.02f);
		Assert.False (map.Sl_Left.activeSelf);
		Assert.True (map.Sl_Right.activeSelf);
	}

	[Fact]
	public void AFreshGameOpensLevelOne ()
	{
		RoundController2 map = Map ();
		Assert.Equal (new[] { 1 }, Open (map));
		Assert.Empty (Hidden (map));
	}

	[Fact]
	public void PastSixteenTheMapScrollsAndPastThirtyTwoAllLevelsOpen ()
	{
		// LevelCurrent 17 is past 16, so the scrollbar starts at 1, and Level 40 is above 32, so
		// every slot opens.
		PlayerPrefs.SetInt ("LevelCurrent", 17);
		PlayerPrefs.SetInt ("Level", 40);
		PlayerPrefs.SetInt ("32", 2);
		RoundController2 map = Map ();
		Assert.Equal (1, map.ScrollBarControl.value);
		Assert.Equal (Enumerable.Range (1, 32), Open (map));
		// Level 32's 2 stars hide cheeses 3 × 31 = 93 and 94.
		Assert.Equal (new[] { 93, 94 }, Hidden (map));
		Assert.True (map.Sl_Right.activeSelf);
	}
}
