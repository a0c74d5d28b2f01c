/*
 * Moves the non-animated player. It uses the same turn lock, the same one-direction-at-a-time
 * rule, the same ChnageDirection angle bands and the same TryAgen reset as MousAnimatedControl.
 * Here direction is shown by setting the z rotation, and each move applies a force of 200.
 */
using UnityEngine;

public class MousControl : MonoBehaviour {

	/// <summary>
	/// Holds the last direction string. A Turn toward the same direction is ignored.
	/// </summary>
	private string Uxxutyun;
	/// <summary>
	/// This is false from the start of a move until AllowMove runs.
	/// </summary>
	private bool Tuyl_Tall_sharjvel=true;

	public void TurnRight ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Right") 
		{
			// The z angles are 90 for right, 270 for left, 180 for up and 0 for down.
			transform.eulerAngles = new Vector3(0,0,90);
			GetComponent<Rigidbody2D>().AddForce(Vector2.right*200);
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Right";
		}
	}

	

	public void TurnLeft ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Left") 
		{
			transform.eulerAngles = new Vector3(0,0,270);
			GetComponent<Rigidbody2D>().AddForce(Vector2.right*-200);
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Left";
		}
	}

	public void TurnUp ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Up") 
		{
			transform.eulerAngles = new Vector3(0,0,180f);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.up * 200);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Up";
		}
	}

	public void TurnDown ()
	{
		if (Tuyl_Tall_sharjvel && Uxxutyun != "M_Down") 
		{
			transform.eulerAngles = new Vector3(0,0,0);
			
			GetComponent<Rigidbody2D>().AddForce(Vector2.up * -200);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Down";
		}
	}

	
	public void AllowMove ()
		
	{
		
		// Only unlocks. There is no animation to reset here.
		if (Tuyl_Tall_sharjvel==false) 
			
		{
			
			Tuyl_Tall_sharjvel = true;
			
		}
		
	}

	public void TryAgen()

	{
		float MGame_x=PlayerPrefs.GetFloat("MGame_x");
		float MGame_y=PlayerPrefs.GetFloat("MGame_y");
		// Returns to the spawn point saved as "MGame_x" and "MGame_y", and stops any motion before
		// unlocking.
		transform.position=new Vector2(MGame_x, MGame_y);
		GetComponent<Rigidbody2D>().velocity=Vector3.zero;
		AllowMove();
		Uxxutyun = string.Empty;
	}

	public void ChnageDirection(object[] tempStorage)
	{
		
		// The array holds boxed floats x, y and angle. Angles outside the open bands 70–120,
		// 160–200, -20–20 and 250–300 do nothing.
		float nor_mtel_x = (float) tempStorage[0];
		float nor_mtel_y = (float) tempStorage[1];
		float nor_ankyun_y = (float) tempStorage[2];
		
		// At 70–120, moving down turns right and any other heading turns up. The position is
		// snapped to (x, y) with zero velocity first.
		if (nor_ankyun_y<120 && nor_ankyun_y>70)
			
		{
			if(Uxxutyun == "M_Down") 
			{

				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
				
				transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
				
				transform.eulerAngles = new Vector3(0,0,90);
			GetComponent<Rigidbody2D>().AddForce(Vector2.right*200);

				Tuyl_Tall_sharjvel = false;
				Uxxutyun = "M_Right";}
			
			else { 
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;

				transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
				
				transform.eulerAngles = new Vector3(0,0,180);
				GetComponent<Rigidbody2D>().AddForce(Vector2.up * 200);
				
				
				Tuyl_Tall_sharjvel = false;
				Uxxutyun = "M_Up";}
			
		} 
		else if (nor_ankyun_y<200 && nor_ankyun_y>160)
			
		{ 
			if(Uxxutyun == "M_Down") 
			
			{
			GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			
				transform.eulerAngles = new Vector3(0,0,270);
				GetComponent<Rigidbody2D>().AddForce(Vector2.right*-200);
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Left";
		} else {
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
			transform.eulerAngles = new Vector3(0,0,180);
				GetComponent<Rigidbody2D>().AddForce(Vector2.up * 200);
			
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
				
				transform.eulerAngles = new Vector3(0,0,90);
	GetComponent<Rigidbody2D>().AddForce(Vector2.right*200);
			
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Right";
		} else 

			{
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
			transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
				
				transform.eulerAngles = new Vector3(0,0,0);
				GetComponent<Rigidbody2D>().AddForce(Vector2.up * -200);
			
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
				
				transform.eulerAngles = new Vector3(0,0,270);
				GetComponent<Rigidbody2D>().AddForce(Vector2.right* -200);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Left";
		} else {
			
			
				GetComponent<Rigidbody2D>().velocity=Vector3.zero;
				transform.position = new Vector2(nor_mtel_x, nor_mtel_y);
				
				transform.eulerAngles = new Vector3(0,0,0);
				
                 GetComponent<Rigidbody2D>().AddForce(Vector2.up *  -200);
			
			Tuyl_Tall_sharjvel = false;
			Uxxutyun = "M_Down";
		}
			
		} 
		
		
		
		
	}
}
