using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// The host's part for the tests: a fresh scene, saved data cleared, and helpers to build objects as a
// scene holds them and to deliver what the engine delivers.
public abstract class Scene
{
	protected Scene ()
	{
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Test");
	}

	protected static GameObject Make (string name, string tag = "Untagged", bool active = true)
	{
		GameObject g = new GameObject (name) { tag = tag };
		g.SetActive (active);
		return g;
	}

	protected static T Make<T> (string name = null, string tag = "Untagged") where T : Component
	{
		return Make (name ?? typeof (T).Name, tag).AddComponent<T> ();
	}

	protected static string Loaded { get { return Application.loadedLevelName; } }
}
