/*
 * When a Player-tagged object enters this trigger, it is sent ChnageDirection with this object's
 * x, y and 180, packed as one object array.
 */
using UnityEngine;

public class ErankyunControlAvtomat3 : MonoBehaviour
{
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Player") {
			float xpos = gameObject.transform.position.x;
			float ypos = gameObject.transform.position.y;
			col.gameObject.SendMessage("ChnageDirection" , new object[] { xpos, ypos, 180.0f});
		}
	}
}
