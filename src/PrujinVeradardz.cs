/*
 * Private BachvirPrujin shows Pat1, Pat2 and Prujin and hides Pak, the reverse of the swap done in
 * Prujn.
 */
using UnityEngine;

public class PrujinVeradardz : MonoBehaviour
{
	public GameObject Pat1;
	public GameObject Pat2;
	public GameObject Prujin;
	public GameObject Pak;

	void BachvirPrujin(){
		Pat1.SetActive(true);
		Pat2.SetActive(true);
		Prujin.SetActive(true);
		Pak.SetActive(false);
	}
}
