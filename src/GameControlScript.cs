/*
 * Runs one level. Start adds up the round sizes into cumulative bounds, spawns the MUK prefab at
 * (muk_X, muk_Y), saves that point for the player's TryAgen, and reads the progress keys from
 * PlayerPrefs. During play, PakasachnelKanqer lowers the life count KyanqeriQanak. Winn saves that
 * count as the level's best result, totals the saved results, unlocks the next level and its
 * round, then loads the next scene. PauseGame and ResumeGame work through Time.timeScale, and
 * ShowAddsPlease asks for an interstitial on every third call.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameControlScript : MonoBehaviour {

public GameObject MUK1;
	public GameObject MUK2;
	public GameObject MUK3;
	public GameObject MUK4;
	public GameObject MUK5;
	public GameObject MUK6;
	
public bool TestTrying;
	public GameObject KyanqPanir1;
	public GameObject KyanqPanir2;
	public GameObject KyanqPanir3;
	public GameObject Panir;
	private GameObject MUK;
	
	public GameObject SwipeControl;
	
public float muk_X;
	public float muk_Y;
	private int XaxHamar;
	private int LevelHamar;
	private int MukTesak;
	private int KyanqeriQanak;
	
	private int Panir_Totall;
	
	/// <summary>
	/// Each round holds 32 levels.
	/// </summary>
	private int Round1=32;
	private int Round2=32;
	private int Round3=32;
	private int Round4=32;
	private int Round5=32;
	private int Round6=32;
	
	private int Round1_totall;
	private int Round2_totall;
	private int Round3_totall;
	private int Round4_totall;
	private int Round5_totall;
	private int Round6_totall;
	
	private int stexchvach_xaxer=60; //xaxeri qanak inchqan xax ka xaxapanir verlicqnelu
	
	private int YnkneluQanak;
	private int GovazdShowTime=3;
	
	
	private void Start () 
	{
		if (TestTrying)

			
			{
			Panir.GetComponent<BoxCollider2D>().enabled = false;
			}


		// These are running totals: 32, 64, 96, 128, 160, 192. Winn maps a level number to its
		// round with them.
		Round1_totall=Round1;
		Round2_totall=Round1+Round2;
		Round3_totall=Round2_totall+Round3;
		Round4_totall=Round3_totall+Round4;
		Round5_totall=Round4_totall+Round5;
		Round6_totall=Round5_totall+Round6;
		// Only MUK1 is spawned. The life count starts at 3 and is set before spawning.
		MUK = MUK1;
		KyanqeriQanak=3; 
		DnelMuk();
		// The current level number is also the PlayerPrefs key under which Winn stores this
		// level's best result.
		XaxHamar = PlayerPrefs.GetInt ("LevelCurrent");
		LevelHamar = PlayerPrefs.GetInt ("Level");
		MukTesak = PlayerPrefs.GetInt ("Mouse");

	}


	private void DnelMuk()
	{
		
		if (!TestTrying)
			
		{
		Instantiate(MUK, new Vector3 (muk_X, muk_Y), Quaternion.identity);
		}
		
		// The spawn point is saved even in test mode, so the player's TryAgen has a position to
		// return to.
		PlayerPrefs.SetFloat ("MGame_x",muk_X);
		PlayerPrefs.SetFloat ("MGame_y",muk_Y);
	}


	private void FromPauseToMenu()

	{
		Time.timeScale=1; 
		Application.LoadLevel("Main");
	}

	//pakasachnelu dzanapardery			
	public void PakasachnelKanqer()
		
	{
		
		// 3 goes to 2 and hides indicator 1. 2 goes to 1 and hides indicators 1 and 2. At 1 the
		// count stays at 1, so it never falls below 1.
		if (KyanqeriQanak==3)
			
		{KyanqeriQanak=2; 
			KyanqPanir1.SetActive(false);}
		else if (KyanqeriQanak==2) 
			
		{KyanqeriQanak=1; 
			KyanqPanir1.SetActive(false);
			KyanqPanir2.SetActive(false);}
		else 
			{KyanqeriQanak=1;} 
			
			
		
		
	}
	public void aktivachnelpanirner()
	{
		// The scene reload is queued, and the time scale is reset so the reloaded scene is not
		// left paused.
		Application.LoadLevel(Application.loadedLevel);
		Time.timeScale = 1;

	}


	private void bachelprujinner()

	{
		
		
		GameObject[] Dunamic = GameObject.FindGameObjectsWithTag("Dunamic");
		foreach(GameObject currentDunamic in Dunamic)
			
		{
			
			currentDunamic.SendMessage("BachvirPrujin");
			
		}
		
	}

	public void PauseGame()
		
	{Time.timeScale = 0;} 

	public void ResumeGame()
		
	{Time.timeScale = 1;}

	public void Winn()
	{


		string XaxHamar_str = XaxHamar.ToString ();
		// A missing key reads as 0. A stored 1 to 3 is replaced only by a higher count; any other
		// value is overwritten. For example, with 2 stored, a finish with 3 stores 3, but a finish
		// with 1 keeps 2.
		int Alapm = PlayerPrefs.GetInt (XaxHamar_str);

		if (Alapm == 3 || Alapm == 2 || Alapm == 1) 
		{
			
			if (Alapm < KyanqeriQanak) 
			{
				PlayerPrefs.SetInt (XaxHamar_str, KyanqeriQanak);
			}
		
		} 
		else 
		{
			
		PlayerPrefs.SetInt (XaxHamar_str, KyanqeriQanak);
		}
		
		// panrinner
		for (int i=1;i<=stexchvach_xaxer;i++) 


		{

			// This sums the results stored under keys "1" to "60" into the total saved as
			// "CheseCount".
			string meme_indexstr = i.ToString (); 
			
			Panir_Totall = Panir_Totall + PlayerPrefs.GetInt (meme_indexstr);
		


		} //for
		
		PlayerPrefs.SetInt ("CheseCount", Panir_Totall);

		
		// Progress moves on only when the level just played is the highest unlocked one ("Level",
		// default 1), so replaying an older level unlocks nothing.
		if (PlayerPrefs.GetInt ("LevelCurrent") == PlayerPrefs.GetInt ("Level", 1))
		{
			int XaxeriHastat=PlayerPrefs.GetInt ("Level", 1);
			int XaxHamar_kav = XaxeriHastat+1;
			PlayerPrefs.SetInt("Level",XaxHamar_kav);
			
			// For example, when level 32 is won the new level is 33. It fails the first test, then
			// 33 > 32 and 33 <= 64, so the round becomes 2. A new level above 192 leaves
			// "RoundCurrent" unchanged.
			if (XaxHamar_kav<=Round1)
			{PlayerPrefs.SetInt("RoundCurrent",1);}
			else if (XaxHamar_kav>Round1_totall && XaxHamar_kav<=Round2_totall) 
			{PlayerPrefs.SetInt("RoundCurrent",2);}			
			else if (XaxHamar_kav>Round2_totall && XaxHamar_kav<=Round3_totall) 
			{PlayerPrefs.SetInt("RoundCurrent",3);}					
			else if (XaxHamar_kav>Round3_totall && XaxHamar_kav<=Round4_totall)
			{PlayerPrefs.SetInt("RoundCurrent",4);}					
			else if (XaxHamar_kav>Round4_totall && XaxHamar_kav<=Round5_totall)
			{PlayerPrefs.SetInt("RoundCurrent",5);}					
			else if (XaxHamar_kav>Round5_totall && XaxHamar_kav<=Round6_totall)
			{PlayerPrefs.SetInt("RoundCurrent",6);}


		}
		
		// Finishing level 32 goes to the "Qartez" scene. Any other level stores the life count and
		// goes to "WinnScense".
		if (PlayerPrefs.GetInt ("LevelCurrent")==Round1)
			
		{Application.LoadLevel("Qartez");}
		
		
		else 
		{
			
			PlayerPrefs.SetInt ("WinCheeseCount",KyanqeriQanak); 
			
			Application.LoadLevel("WinnScense"); 
		}
		
		
		
	}// >> Winn
	
	
	public void ShowAddsPlease()

	{

		// On the third call the interstitial is requested, but only if an object tagged
		// "GoogleAds" exists. The counter resets either way.
		YnkneluQanak=YnkneluQanak+1;
		
		if (YnkneluQanak==GovazdShowTime) 

		{
			
		if (GameObject.FindGameObjectWithTag("GoogleAds")) 
			
		{
			GameObject TestAds=GameObject.FindGameObjectWithTag("GoogleAds");
			TestAds.SendMessage("ShowInterstitial");
			
		}

		YnkneluQanak=0;

		}

	}






} //class
