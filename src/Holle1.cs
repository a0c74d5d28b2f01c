/*
 * Teleports the player to Holle2's position when it enters this trigger. First it clears Holle2's
 * mtnel flag through SarqelBachasakan, so the player arriving there is not sent straight back.
 * Each teleporter restores its own flag when the player leaves it.
 */
using UnityEngine;

public class Holle1 : MonoBehaviour {

	public GameObject Holle2;
	public AudioClip BallHit;
	private bool mtnel=true;

	void OnTriggerEnter2D(Collider2D col) {
		
		float X_mtelu = Holle2.transform.position.x;
		
		float Y_mtelu = Holle2.transform.position.y;

		if (col.gameObject.tag == "Player" && mtnel) 
		
	{
		Holle2.SendMessage("SarqelBachasakan");
		AudioSource.PlayClipAtPoint(BallHit, transform.position);
		col.transform.position = new Vector2(X_mtelu, Y_mtelu);
	} 

	}


	void OnTriggerExit2D(Collider2D col) {
		
		if (col.gameObject.tag == "Player" ) mtnel=true; 

		
}



	void SarqelBachasakan()
	{
		mtnel = false;
	}

}
