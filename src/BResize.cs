/*
 * Stretches this sprite to cover the main camera's orthographic view and sets its sorting order to
 * -200, behind any higher order.
 */
using UnityEngine;
public class BResize : MonoBehaviour
{
	SpriteRenderer sprite;

	void Start ()
	{	
		sprite = GetComponent<SpriteRenderer> ();
		sprite.sortingOrder = -200;
		Resize1 ();
	}

	void Resize1 ()
	{	
		SpriteRenderer sprite = GetComponent<SpriteRenderer> ();
		if (sprite == null)
			return;
		
		transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f); 
		float spriteWidth = sprite.sprite.bounds.size.x;
		float spriteHeight = sprite.sprite.bounds.size.y;
		float cameraHeight = Camera.main.orthographicSize * 2;
		// The view width follows the screen's aspect: orthographic size 5 at 1920x1080 gives
		// height 10 and width about 17.78.
		float cameraWidth = cameraHeight / Screen.height * Screen.width;
		Vector3 scale = transform.localScale;
		scale.x = cameraWidth / spriteWidth;
		scale.y = cameraHeight / spriteHeight;
		transform.localScale = scale;
	}
}
