/*
 * When a Player-tagged object collides with this one, it is sent AllowMove.
 */
using UnityEngine;

public class ErankyunControl : MonoBehaviour
{
	void OnCollisionEnter2D (Collision2D col)
	{
		if (col.gameObject.tag == "Player") {
			col.gameObject.SendMessage ("AllowMove");
		}
	}
}
