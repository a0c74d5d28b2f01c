/*
 * On player entry, plays the optional clip and moves the active state the other way from
 * RumbGangTurnLeft, in the order Dzax, Verev, Aj, Nerqev, then back to Dzax. Only the first active
 * object in check order changes, and nothing happens if none is active.
 */
using UnityEngine;

public class RumbGangTurnRight : MonoBehaviour {

	public GameObject Dzax;
	public GameObject Verev;
	public GameObject Aj;
	public GameObject Nerqev;

	public AudioClip BallHit;
	
	void OnTriggerEnter2D(Collider2D col) {
		
		if (col.gameObject.tag == "Player") 

	
		{
		

		if (BallHit) 
		{
			AudioSource.PlayClipAtPoint (BallHit, transform.position);
		}
		if (Dzax.activeSelf == true) 
		
		{Dzax.SetActive (false); 
			Verev.SetActive (true);
		} 
		
		else if (Nerqev.activeSelf == true)
		
		{Nerqev.SetActive (false); 
			Dzax.SetActive (true);
		} 
		
		else if (Aj.activeSelf == true)
		
		{Aj.SetActive (false); 
			Nerqev.SetActive (true);
		} 
		
		else if (Verev.activeSelf == true)
		
		{Verev.SetActive (false); 
			Aj.SetActive (true);
		}
		}
	
	}
}
