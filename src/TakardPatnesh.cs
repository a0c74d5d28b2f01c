/*
 * Sends AllowMove to a Player-tagged object that collides with this one, so that its next Turn
 * command is accepted.
 */
using UnityEngine;

public class TakardPatnesh : MonoBehaviour {

	
	void OnCollisionEnter2D(Collision2D col) {
		
		if (col.gameObject.tag == "Player") 
			
		{
			col.gameObject.SendMessage("AllowMove");
		}
	}
}
