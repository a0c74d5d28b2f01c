using UnityEngine;

/// <summary>
/// The level's cheese: when the Player enters its trigger, the object holding GameControlScript
/// gets Winn. Test mode switches this trigger's collider off.
/// </summary>
public class PanirControl : MonoBehaviour {

	public GameObject GameControl;

	void OnTriggerEnter2D(Collider2D col) {

		if (col.gameObject.tag == "Player")
		{
			GameControl.SendMessage("Winn");
		}
	}
}
