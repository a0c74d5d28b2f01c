/*
 * When a Player-tagged object leaves this trigger, it is sent DontAllowMove. Pat1, Pat2 and Prujin
 * are hidden, Pak is shown and BallHit plays at this position.
 */
using UnityEngine;

public class Prujn : MonoBehaviour
{

	public GameObject Pat1;
	public GameObject Pat2;
	public GameObject Prujin;
	public GameObject Pak;
	public AudioClip BallHit;

	void OnTriggerExit2D (Collider2D col)
	{
		if (col.gameObject.tag == "Player") {
			col.gameObject.SendMessage ("DontAllowMove");
			Pat1.SetActive (false);
			Pat2.SetActive (false);
			Prujin.SetActive (false);
			Pak.SetActive (true);
			AudioSource.PlayClipAtPoint (BallHit, transform.position);
		}
	}
}
