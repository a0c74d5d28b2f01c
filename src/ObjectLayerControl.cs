/*
 * Handles messages that push sorting orders outward. For each other sprite within 0.5 units,
 * checkAroundIjechum lowers its order by 50 and checkAroundAvelachum raises it by 50. The same
 * message is then passed to that sprite, so the change spreads through neighbouring sprites.
 */
using UnityEngine;

public class ObjectLayerControl : MonoBehaviour
{
	SpriteRenderer sprite;

	void checkAroundIjechum(){
		Collider2D[] targetsInViewRadius = Physics2D.OverlapCircleAll (new Vector2(transform.position.x, transform.position.y), 0.5f, 1<<LayerMask.NameToLayer ("Default"));
		// This object is itself among the hits, so a single hit means no neighbours.
		if(targetsInViewRadius.Length > 1){
			foreach (Collider2D col in targetsInViewRadius) {
				if(col.GetComponent<SpriteRenderer>() && col.gameObject != this.gameObject){
					sprite =  col.GetComponent<SpriteRenderer>();
					// The 0-or-above guard stops the spread: a sprite already at -50 is skipped,
					// so neighbours do not keep bouncing the message back.
					if(sprite && sprite.sortingOrder >= 0){
						sprite.sortingOrder = sprite.sortingOrder - 50;
						sprite.SendMessage("checkAroundIjechum",SendMessageOptions.DontRequireReceiver);
					}
				}
			}
		}
	}

	void checkAroundAvelachum(){
		Collider2D[] targetsInViewRadius = Physics2D.OverlapCircleAll (new Vector2(transform.position.x, transform.position.y), 0.5f, 1<<LayerMask.NameToLayer ("Default"));
		if(targetsInViewRadius.Length > 1){
			foreach (Collider2D col in targetsInViewRadius) {
				if(col.GetComponent<SpriteRenderer>() && col.gameObject != this.gameObject){
					sprite =  col.GetComponent<SpriteRenderer>();
					if(sprite && sprite.sortingOrder <= 0){
						sprite.sortingOrder = sprite.sortingOrder + 50;
						sprite.SendMessage("checkAroundAvelachum",SendMessageOptions.DontRequireReceiver);
					}
				}
			}
		}
	}
}
