/*
 * Checks winning a level through GameControlScript, the saved progress this writes, and the win
 * screen WinnerControllScript, which shows the earned cheeses and loads the next level. Win plays
 * a level, loses 3 − lives lives, then calls Winn. Screen builds the win screen for a given level
 * and cheese count.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WinTests : Scene
{
	[Fact]
	public void TheCheeseWinsTheLevel ()
	{
		PlayerPrefs.SetInt ("LevelCurrent", 1);
		GameControlScript game = Level ();
		// A non-player object on the cheese leaves the Test scene loaded.
		Touch (game.Panir, "OnTriggerEnter2D", Make ("Box"));
		Assert.Equal ("Test", Loaded);
		// With all 3 lives, winning level 1 saves 3 under the key "1", raises Level to 2 and loads
		// WinnScense.
		Touch (game.Panir, "OnTriggerEnter2D", Mouse);
		Assert.Equal ("WinnScense", Loaded);
		Assert.Equal (3, PlayerPrefs.GetInt ("1"));
		Assert.Equal (3, PlayerPrefs.GetInt ("CheseCount"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Level"));
		Assert.Equal (1, PlayerPrefs.GetInt ("RoundCurrent"));
		Assert.Equal (3, PlayerPrefs.GetInt ("WinCheeseCount"));
	}

	static void Win (int level, int lives)
	{
		PlayerPrefs.SetInt ("LevelCurrent", level);
		GameControlScript game = Level ();
		// lives 2 makes one loss and lives 1 makes two.
		for (int i = lives; i < 3; i++)
			game.PakasachnelKanqer ();
		game.Winn ();
	}

	[Fact]
	public void ABetterScoreIsKeptAndAReplayUnlocksNothing ()
	{
		PlayerPrefs.SetInt ("Level", 9);
		PlayerPrefs.SetInt ("4", 3);
		PlayerPrefs.SetInt ("60", 1);
		PlayerPrefs.SetInt ("61", 3);
		Win (4, 2);
		// The earlier 3 for level 4 beats this run's 2 and is kept, while WinCheeseCount holds
		// this run's 2, and Level stays 9 because level 4 is below it.
		Assert.Equal (3, PlayerPrefs.GetInt ("4"));
		Assert.Equal (2, PlayerPrefs.GetInt ("WinCheeseCount"));
		Assert.Equal (4, PlayerPrefs.GetInt ("CheseCount"));
		Assert.Equal (9, PlayerPrefs.GetInt ("Level"));
		PlayerPrefs.SetInt ("5", 1);
		// Level 5's earlier 1 is raised to this run's 2.
		Win (5, 2);
		Assert.Equal (2, PlayerPrefs.GetInt ("5"));
	}

	[Fact]
	public void TheLastLevelOfTheRoundLeadsToTheMap ()
	{
		PlayerPrefs.SetInt ("Level", 32);
		// Winning level 32 loads the map Qartez instead of the win scene, sets Level to 33 and
		// RoundCurrent to 2, and leaves WinCheeseCount at 0.
		Win (32, 1);
		Assert.Equal ("Qartez", Loaded);
		Assert.Equal (33, PlayerPrefs.GetInt ("Level"));
		Assert.Equal (2, PlayerPrefs.GetInt ("RoundCurrent"));
		Assert.Equal (0, PlayerPrefs.GetInt ("WinCheeseCount"));
	}

	static WinnerControllScript Screen (int level, int cheeses)
	{
		PlayerPrefs.SetInt ("LevelCurrent", level);
		PlayerPrefs.SetInt ("WinCheeseCount", cheeses);
		WinnerControllScript win = Make<WinnerControllScript> ();
		win.Panir1 = Make ("Panir1");
		win.Panir2 = Make ("Panir2");
		win.Panir3 = Make ("Panir3");
		// The next button starts hidden and appears only on ShowNextButton.
		win.NextButton = Make ("NextButton", active: false);
		win.Textik = Make<Text> ().gameObject;
		win.Next_Level_text = Make<Text> ().gameObject;
		Host.Frame (0.02f);
		return win;
	}

	static string Cheeses (WinnerControllScript w)
	{
		return string.Join (",", new[] { w.Panir1, w.Panir2, w.Panir3 }.Where (p => p.activeSelf).Select (p => p.name));
	}

	[Fact]
	public void TheWinScreenShowsTheCheesesAndLeadsOn ()
	{
		WinnerControllScript win = Screen (12, 3);
		Assert.Equal ("Panir1,Panir2,Panir3", Cheeses (win));
		Assert.Equal ("12", win.Textik.GetComponent<Text> ().text);
		// Textik shows the level won and Next_Level_text shows the one after it.
		Assert.Equal ("13", win.Next_Level_text.GetComponent<Text> ().text);
		win.SendMessage ("ShowNextButton");
		Assert.True (win.NextButton.activeSelf);
		win.SendMessage ("Load_Next_level");
		Assert.Equal (13, PlayerPrefs.GetInt ("LevelCurrent"));
		Assert.Equal ("Level13", Loaded);
		// 2 cheeses show Panir1 and Panir2, and 1 cheese shows only Panir1.
		Assert.Equal ("Panir1,Panir2", Cheeses (Screen (3, 2)));
		Assert.Equal ("Panir1", Cheeses (Screen (3, 1)));
	}

	[Fact]
	public void PastTheLastLevelNoSceneLoads ()
	{
		// From level 69 the saved level still moves on to 70, but no scene loads, so Test stays
		// loaded.
		Screen (69, 3).SendMessage ("Load_Next_level");
		Assert.Equal (70, PlayerPrefs.GetInt ("LevelCurrent"));
		Assert.Equal ("Test", Loaded);
	}
}
