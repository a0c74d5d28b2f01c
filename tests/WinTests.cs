using UnityEngine;
using Xunit;

public class WinTests : Scene
{
	[Fact]
	public void TheCheeseWinsTheLevel ()
	{
		PlayerPrefs.SetInt ("LevelCurrent", 1);
		GameControlScript game = Level ();
		Touch (game.Panir, "OnTriggerEnter2D", Mouse);
		Assert.Equal ("WinnScense", Loaded);
		Assert.Equal (3, PlayerPrefs.GetInt ("1"));
		Assert.Equal (3, PlayerPrefs.GetInt ("CheseCount"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Level"));
		Assert.Equal (1, PlayerPrefs.GetInt ("RoundCurrent"));
		Assert.Equal (3, PlayerPrefs.GetInt ("WinCheeseCount"));
	}
}
