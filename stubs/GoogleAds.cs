// Stand-in for the ad service: the component of the object tagged GoogleAds, which
// GameControlScript.ShowAddsPlease sends ShowInterstitial. It shows no ad; it prints one and counts it.
using System;
using UnityEngine;

public class GoogleAds : MonoBehaviour
{
	// host: how many interstitials have shown
	public int Shown;

	void ShowInterstitial ()
	{
		Shown++;
		Console.WriteLine ("Interstitial ad shows");
	}
}
