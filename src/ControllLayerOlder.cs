/*
 * Every frame, finds colliders on the Default layer within 0.6 units. Each one's sprite sorting
 * order is moved by 50, down or up depending on where it sits relative to this object. The
 * sprite's object is then messaged so that its own neighbours can follow.
 */
using UnityEngine;

public class ControllLayerOlder : MonoBehaviour
{
	SpriteRenderer sprite;

	void Update(){
		Collider2D[] targetsInViewRadius = Physics2D.OverlapCircleAll (new Vector2(transform.position.x, transform.position.y), 0.6f, 1<<LayerMask.NameToLayer ("Default"));
		if(targetsInViewRadius.Length > 0){
			foreach (Collider2D col in targetsInViewRadius) {
				// Each collider's own renderer; a collider without one changes nothing.
				sprite =  col.GetComponent<SpriteRenderer>();
					
				float dy = transform.position.y - col.transform.position.y;
				if(dy < 0)
					dy = dy * -1;
				float dx = transform.position.x - col.transform.position.x;
				if(dx < 0)
					dx = dx * -1;
				// The larger gap decides which axis sets the order.
				if(dy > dx){
					// A sprite is only lowered from 0 or above and only raised from 0 or below, so
					// one starting at 0 settles at -50 when above this object and at +50 when
					// below it.
					if(transform.position.y < col.transform.position.y){
						if(sprite && sprite.sortingOrder >= 0){
							sprite.sortingOrder = sprite.sortingOrder - 50;
							sprite.SendMessage("checkAroundIjechum",SendMessageOptions.DontRequireReceiver);
						}
					}
					else{
						if(sprite && sprite.sortingOrder <= 0){
							sprite.sortingOrder = sprite.sortingOrder + 50;
							sprite.SendMessage("checkAroundAvelachum",SendMessageOptions.DontRequireReceiver);
						}
					}
				}
				else{
					// When the horizontal gap is larger, a sprite to the left is lowered and one
					// at the same x or to the right is raised.
					if(transform.position.x > col.transform.position.x){
						if(sprite && sprite.sortingOrder >= 0){
							sprite.sortingOrder = sprite.sortingOrder - 50;
							sprite.SendMessage("checkAroundIjechum",SendMessageOptions.DontRequireReceiver);
						}
					}
					else{
						if(sprite && sprite.sortingOrder <= 0){
							sprite.sortingOrder = sprite.sortingOrder + 50;
							sprite.SendMessage("checkAroundAvelachum",SendMessageOptions.DontRequireReceiver);
						}
					}
				}
			}
		}
	}
}
