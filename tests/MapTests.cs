using System;
using UnityEngine;
using Xunit;

public class MapTests : Scene
{
	[Fact]
	public void ClickingALevelSavesItAndLoadsItsScene ()
	{
		GameObject music = Make ("Music", "MenuMusik");
		for (int n = 1; n <= 32; n++) {
			Make ("Button").AddComponent (Type.GetType ("clikStart" + n + ", Assembly-CSharp")).SendMessage ("OnMouseDown");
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
