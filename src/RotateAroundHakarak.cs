/*
 * Spins the object clockwise at 500 degrees per second of scaled time, which is half
 * RotateAround's speed.
 */
using UnityEngine;

public class RotateAroundHakarak : MonoBehaviour {




	void Update () {
		
		transform.Rotate(0,0,Time.deltaTime*-500);
		
	}
}
