/*
 * Spins the object counterclockwise about z at 1000 degrees per second of scaled time, so it stops
 * while paused.
 */
using UnityEngine;

public class RotateAround : MonoBehaviour {

	


	void Update () {

		transform.Rotate(0,0,Time.deltaTime*1000);

	}
}
