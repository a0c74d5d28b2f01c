using UnityEngine;

/// <summary>
/// The level's swipe area: its collider covers the screen. A drag from press to release turns the
/// mouse (the object tagged Player) along the drag's longer axis; a press and release at one point
/// sends nothing.
/// </summary>
public class SwipeControl : MonoBehaviour {

	private Vector3 Sksizb;

	void OnMouseDown ()
	{
		Sksizb = Input.mousePosition;
	}

	void OnMouseUp ()
	{
		Vector3 Sahum = Input.mousePosition - Sksizb;
		GameObject Muk = GameObject.FindGameObjectWithTag ("Player");

		if (!Muk || (Sahum.x == 0 && Sahum.y == 0))
		{return;}

		if (Mathf.Abs (Sahum.x) > Mathf.Abs (Sahum.y))
		{
			if (Sahum.x > 0) {Muk.SendMessage ("TurnRight");}
			else {Muk.SendMessage ("TurnLeft");}
		}
		else
		{
			if (Sahum.y > 0) {Muk.SendMessage ("TurnUp");}
			else {Muk.SendMessage ("TurnDown");}
		}
	}
}
