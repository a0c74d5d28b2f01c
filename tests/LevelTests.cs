/*
 * Builds levels with Scene.Level and checks where the mouse starts, the test-trying mode, lives,
 * pause, retry, the menu and the ad counter. Lives counts the active KyanqPanir markers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
	[Fact]
	public void ALevelStartsWithTheMouseAtItsPlace ()
	{
		GameControlScript game = Level ();
		// The MUK1 prefab is tagged Player but inactive, so the single active Player is the
		// spawned mouse and not the prefab.
		Assert.Single (GameObject.FindGameObjectsWithTag ("Player"));
		Assert.NotSame (game.MUK1, Mouse);
		Near (1, 2, Mouse.transform.position);
		// The start (1, 2) taken from muk_X and muk_Y is also saved as MGame_x and MGame_y.
		Assert.Equal (1, PlayerPrefs.GetFloat ("MGame_x"));
		Assert.Equal (2, PlayerPrefs.GetFloat ("MGame_y"));
		Assert.True (game.Panir.GetComponent<BoxCollider2D> ().enabled);
	}

	[Fact]
	public void TestTryingHasNoMouseAndNoWinningCheese ()
	{
		GameControlScript game = Level (true);
		Assert.Null (Mouse);
		Assert.False (game.Panir.GetComponent<BoxCollider2D> ().enabled);
		Assert.Equal (2, PlayerPrefs.GetFloat ("MGame_y"));
		// With no mouse in the level, a swipe must pass without error.
		Swipe (game.SwipeControl, 100, 0);
	}

	static int Lives (GameControlScript game)
	{
		return new[] { game.KyanqPanir1, game.KyanqPanir2, game.KyanqPanir3 }.Count (k => k.activeSelf);
	}

	[Fact]
	public void LivesRetryPauseAndMenu ()
	{
		GameControlScript game = Level ();
		// Lives go from 3 to 2 with KyanqPanir1 hidden first, then to 1 leaving KyanqPanir3, and
		// stay at 1 on a third loss.
		game.PakasachnelKanqer ();
		Assert.Equal (2, Lives (game));
		Assert.False (game.KyanqPanir1.activeSelf);
		game.PakasachnelKanqer ();
		Assert.Equal (1, Lives (game));
		Assert.True (game.KyanqPanir3.activeSelf);
		game.PakasachnelKanqer ();
		Assert.Equal (1, Lives (game));
		game.PauseGame ();
		Assert.Equal (0, Time.timeScale);
		game.ResumeGame ();
		Assert.Equal (1, Time.timeScale);
		game.PauseGame ();
		// Retrying from pause reloads the Test scene, destroys this game and restores a time scale
		// of 1.
		game.aktivachnelpanirner ();
		Assert.Equal ("Test", Loaded);
		Assert.False (game);
		Assert.Equal (1, Time.timeScale);
		game = Level ();
		game.PauseGame ();
		game.SendMessage ("FromPauseToMenu");
		Assert.Equal ("Main", Loaded);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void AnAdShowsOnEveryThirdFall ()
	{
		GameControlScript game = Level ();
		game.ShowAddsPlease ();
		game.ShowAddsPlease ();
		game.ShowAddsPlease ();
		// The first three calls come before any GoogleAds object exists and still count, so ads
		// show on calls 6 and 9, every third call overall.
		GoogleAds ads = Make<GoogleAds> ("GoogleAds");
		game.ShowAddsPlease ();
		game.ShowAddsPlease ();
		Assert.Equal (0, ads.Shown);
		game.ShowAddsPlease ();
		Assert.Equal (1, ads.Shown);
		game.ShowAddsPlease ();
		game.ShowAddsPlease ();
		Assert.Equal (1, ads.Shown);
		game.ShowAddsPlease ();
		Assert.Equal (2, ads.Shown);
	}
}
