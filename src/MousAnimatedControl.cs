/*
 * Moves the animated player in four directions. Each Turn method sets the run animation, applies
 * one AddForce of Aragutyun, shifts the BoxCollider2D 0.23 units toward the direction of travel,
 * and locks further turns. AllowMove, sent for example by TakardPatnesh on collision, releases the
 * lock. StopMove only ends the animation. ChnageDirection redirects the player from a position and
 * an angle, and TryAgen returns it to the spawn point saved by GameControlScript.
 */
using UnityEngine;

public class MousAnimatedControl : MonoBehaviour {

/// <summary>
/// Holds the last direction as "M_Right", "M_Left", "M_Up" or "M_Down", or null or empty before any
/// move.
/// </summary>
private string Uxxutyun;
private Collider2D myCollider;
/// <summary>
/// This is true while a new move may start. Each move sets it false until AllowMove runs.
/// </summary>
private bool Tuyl_Tall_sharjvel=true;
private Animator animator;
private float Aragutyun = 150f;

	void Start () {
		
	animator = GetComponent<Animator>();
		
	myCollider=GetComponent<BoxCollider2D>();

	}
	
	public void TurnRight ()
	{
		// A turn needs the lock released and a direction other than the last one. After moving
		// right and stopping, TurnRight does nothing until another direction is taken or TryAgen
		// clears Uxxutyun.
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Right") 
		{
			animator.SetBool("Run_Right", true);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.right* Aragutyun);
			
			myCollider.offset= new Vector2(0.23f, 0);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Right";
		}
	}

	public void TurnLeft ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Left") 
		{
			animator.SetBool("Run_Left", true);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.right*-1f* Aragutyun);
			
			myCollider.offset= new Vector2(-0.23f, 0);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Left";
		}
	}

	public void TurnUp ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Up") 
		{
			animator.SetBool("Run_Up", true);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.up * Aragutyun);
			
		myCollider.offset= new Vector2(0f, 0.23f);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Up";
		}
	}

	public void TurnDown ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Down") 
		{
			animator.SetBool("Run_Down", true);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.up * -1f * Aragutyun);
			
			myCollider.offset= new Vector2(0f, -0.23f);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Down";
		}
	}


	public void StopMove ()

	{

		// This clears the run animation but leaves movement locked.
		if (Tuyl_Tall_sharjvel==false) {
			
			if (Uxxutyun == "M_Left" ) {animator.SetBool("Run_Left", false);}
			else if (Uxxutyun == "M_Right" ) {animator.SetBool("Run_Right", false);}
			else if (Uxxutyun == "M_Up" ) {animator.SetBool("Run_Up", false);}
			else if (Uxxutyun == "M_Down" ) {animator.SetBool("Run_Down", false);}
		}
		
	}
	public void AllowMove ()
		
	{


		// Does nothing if already unlocked. Otherwise it unlocks and clears the run flag for the
		// last direction.
		if (Tuyl_Tall_sharjvel==false) {

			Tuyl_Tall_sharjvel = true;

			if (Uxxutyun == "M_Left" ) {animator.SetBool("Run_Left", false);}
			else if (Uxxutyun == "M_Right" ) {animator.SetBool("Run_Right", false);}
			else if (Uxxutyun == "M_Up" ) {animator.SetBool("Run_Up", false);}
			else if (Uxxutyun == "M_Down" ) {animator.SetBool("Run_Down", false);}
			}
		
	}
	
	
	public void DontAllowMove ()
		
	{
		
		// This locks input without touching the direction or the animation.
		Tuyl_Tall_sharjvel = false;		

	}


	public void TryAgen()

	{
		float MGame_x=PlayerPrefs.GetFloat("MGame_x");
		float MGame_y=PlayerPrefs.GetFloat("MGame_y");
		transform.position=new Vector2(MGame_x, MGame_y);
		GetComponent<Rigidbody2D>().velocity=Vector3.zero;
		// AllowMove runs before Uxxutyun is cleared so that it can still find and reset the last
		// direction's animation flag. Clearing the direction then allows any direction next.
		AllowMove();
		Uxxutyun = string.Empty;
	}

	public void ChnageDirection(object[] tempStorage)
	{
		
		// The array must hold three boxed floats: x, y and an angle. Any other boxed type makes
		// the cast throw.
		float nor_mtel_x = (float) tempStorage[0];
		float nor_mtel_y = (float) tempStorage[1];
		float nor_ankyun_y = (float) tempStorage[2];
		
		// The angle bands are open: 70–120, 160–200, -20–20 and 250–300. Any other angle changes
		// nothing. In a band the player is zeroed, snapped to (x, y) and pushed a new way. For
		// example, at 90 a player moving down turns right, and any other heading turns up.
		if (nor_ankyun_y<120 && nor_ankyun_y>70)
			
		{
			if(Uxxutyun == "M_Down") 
			{

				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
						
				transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
				animator.SetBool("Run_Down", false);
				animator.SetBool("Run_Right", true);
				
				GetComponent<Rigidbody2D>().AddForce(Vector2.right* Aragutyun);
				
				myCollider.offset= new Vector2(0.23f, 0);
				
				Tuyl_Tall_sharjvel = false;
				Uxxutyun = "M_Right";}
			
			else { 
				
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
				transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
				animator.SetBool("Run_Left", false);
				animator.SetBool("Run_Up", true);
				
				GetComponent<Rigidbody2D>().AddForce(Vector2.up * Aragutyun);
				
				myCollider.offset= new Vector2(0f, 0.23f);
				
				Tuyl_Tall_sharjvel = false;
				Uxxutyun = "M_Up";}
			
		} 
		else if (nor_ankyun_y<200 && nor_ankyun_y>160)
			
		{ 
			if(Uxxutyun == "M_Down") 
			
			{
			GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			animator.SetBool("Run_Down", false);
			animator.SetBool("Run_Left", true);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.right*-1f* Aragutyun);
			
			myCollider.offset= new Vector2(-0.23f, 0);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Left";
		} else {
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			animator.SetBool("Run_Right", false);
			animator.SetBool("Run_Up", true);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.up * Aragutyun);
			
			 myCollider.offset= new Vector2(0f, 0.23f);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Up";
		}
			
		} 
		
		
		else if ( nor_ankyun_y<20 && nor_ankyun_y>-20)

			
		{
			if(Uxxutyun == "M_Up") 
			
			{

				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			animator.SetBool("Run_Up", false);
			animator.SetBool("Run_Right", true);
			
				GetComponent<Rigidbody2D>().AddForce(Vector2.right* Aragutyun);
			
			 myCollider.offset= new Vector2(0.23f, 0);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Right";
		} else 

			{
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			animator.SetBool("Run_Left", false);
			animator.SetBool("Run_Down", true);
				
				GetComponent<Rigidbody2D>().AddForce(Vector2.up * -1* Aragutyun);
			
			 myCollider.offset= new Vector2(0f, -0.23f);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Down";
		}
			
		} 

		else if (nor_ankyun_y<300 && nor_ankyun_y>250)

			
		{
			if(Uxxutyun == "M_Up") 
			
			{
			GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			animator.SetBool("Run_Up", false);
			animator.SetBool("Run_Left", true);
				
				GetComponent<Rigidbody2D>().AddForce(Vector2.right* -1f *Aragutyun);
			
			 myCollider.offset= new Vector2(-0.23f, 0);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Left";
		} else {
			
			
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
				transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			animator.SetBool("Run_Right", false);
			animator.SetBool("Run_Down", true);
				
                 GetComponent<Rigidbody2D>().AddForce(Vector2.up *  -1f *Aragutyun);
			
			 myCollider.offset= new Vector2(0f, -0.23f);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Down";
		}
			
		} 
		
		
		
		
	}
}
