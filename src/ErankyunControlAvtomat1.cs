/*
 * When a Player-tagged object enters this trigger, it is sent ChnageDirection with this object's
 * x, y and 0, packed as one object array.
 */
using UnityEngine;

public class ErankyunControlAvtomat1 : MonoBehaviour
{
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Player") {
			float xpos = gameObject.transform.position.x;
			float ypos = gameObject.transform.position.y;
			col.gameObject.SendMessage("ChnageDirection" , new object[] { xpos, ypos, 0.0f});
		}
	}
}
