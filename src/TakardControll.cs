/*
 * Remembers in Start which of the four objects was active, checked as Dzax, Aj, then Verev.
 * Otherwise it records 4, which means Nerqev, even if nothing was active. ResetRumb, sent by
 * RumbGangControl to "Takard" objects, restores exactly that one as active and turns off the other
 * three. Start must run before ResetRumb arrives.
 */
using UnityEngine;

public class TakardControll : MonoBehaviour {
	
	public GameObject Dzax_Pat;
	public GameObject Aj_Pat;
	public GameObject Verev_Pat;
	public GameObject Nerqev_Pat;

	private int FirstAngel;
	void Start () 
	{

		if (Dzax_Pat.activeSelf == true) 
		{
			FirstAngel = 1;
		} 

	else if (Aj_Pat.activeSelf == true) 
		{FirstAngel = 2; } 

	else if (Verev_Pat.activeSelf == true) 
		
		{FirstAngel = 3; } 

	else 
	
		{FirstAngel = 4; } 	
	
	}

	void ResetRumb (){


		if (FirstAngel == 1)

		{ 

			Dzax_Pat.SetActive(true);
			Aj_Pat.SetActive(false);
			Verev_Pat.SetActive(false);
			Nerqev_Pat.SetActive(false);

		}

		else if (FirstAngel == 2)

		{ 

			Dzax_Pat.SetActive(false);
			Aj_Pat.SetActive(true);
			Verev_Pat.SetActive(false);
			Nerqev_Pat.SetActive(false);
		}

		else if (FirstAngel == 3)

		{ 

			Dzax_Pat.SetActive(false);
			Aj_Pat.SetActive(false);
			Verev_Pat.SetActive(true);
			Nerqev_Pat.SetActive(false);

		}

		else 
		{ 

			Dzax_Pat.SetActive(false);
			Aj_Pat.SetActive(false);
			Verev_Pat.SetActive(false);
			Nerqev_Pat.SetActive(true);
		}
	}


}
