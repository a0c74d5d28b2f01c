/*
 * Resets the level when the player touches this trigger. It shows Paytyun, zeroes the player's
 * velocity and sends StopMove, which leaves movement locked. Two seconds of scaled time later,
 * StartAgen sends TryAgen to the remembered player, BachvirPrujin to each "Dunamic" object,
 * BachvirRumb to each "Rumb" object, and ResetRumb to each "Takard" object.
 */
using UnityEngine;

public class RumbGangControl : MonoBehaviour {

public GameObject Paytyun;
private GameObject PlayerMouse;
private ParticleSystem ps;


void OnTriggerEnter2D(Collider2D col) {
	
	if (col.gameObject.tag == "Player") 
	{
	Paytyun.SetActive(true);
	
	col.gameObject.GetComponent<Rigidbody2D>().velocity=Vector3.zero;
	
	// The player is stored because the delayed StartAgen has no collider to read it from.
	PlayerMouse=col.gameObject;
	col.gameObject.SendMessage("StopMove");
	Invoke("StartAgen", 2);
	
	

	
	}
	}
	
void StartAgen()
	{
		
		PlayerMouse.SendMessage("TryAgen");
		GameObject[] Dunamic = GameObject.FindGameObjectsWithTag("Dunamic");
		
		foreach(GameObject currentDunamic in Dunamic){
			
			currentDunamic.SendMessage("BachvirPrujin");
			
			}
		
		
		GameObject[] DunamicRumb = GameObject.FindGameObjectsWithTag("Rumb");
		
		foreach(GameObject currentDunamic in DunamicRumb){
			
			currentDunamic.SendMessage("BachvirRumb");
			
			}
			
		
		GameObject[] Takard = GameObject.FindGameObjectsWithTag("Takard");
		
		foreach(GameObject currentTakard in Takard){
			
			currentTakard.SendMessage("ResetRumb");
			
			}
	}
	
	

}
