/*
 * Fills in the win screen. Start hides Panir objects according to the saved WinCheeseCount and
 * shows the current and next level numbers taken from LevelCurrent. Load_Next_level adds one to
 * LevelCurrent, saves it and loads that scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class WinnerControllScript : MonoBehaviour {
    Text CurrentLevel;
    Text NextLevel;
    public GameObject Panir1;
    public GameObject Panir2;
    public GameObject Panir3;
    public GameObject NextButton;
    public GameObject Textik;
    public GameObject Next_Level_text;
    int Hajord_Game;
    int CheeseWin;

    void Start () {
        int Current_level = PlayerPrefs.GetInt("LevelCurrent");
        // Panirneri Arden Hashvi Khaxn Panir3 Panir2 Panir1
        CheeseWin = PlayerPrefs.GetInt("WinCheeseCount");
        // A value of 1 leaves only Panir1 and 2 hides just Panir3; any other value hides none.
        if (CheeseWin == 1)
        {
            Panir3.SetActive(false);
            Panir2.SetActive(false);
        }
        else if (CheeseWin == 2)
        {
            Panir3.SetActive(false);
        }

        // Khaxel Menu System
        CurrentLevel = Textik.GetComponent<Text>();
        CurrentLevel.text = Current_level.ToString();
        int Next_number = Current_level + 1;
        NextLevel = Next_Level_text.GetComponent<Text>();
        NextLevel.text = Next_number.ToString();

    }
	
    void ShowNextButton()
    {
        NextButton.SetActive(true);
    }

    void Load_Next_level()
    {
        int Current_level = PlayerPrefs.GetInt("LevelCurrent");
        Hajord_Game = Current_level + 1;
        string Hajord_Game2 = "Level" + Hajord_Game;
        PlayerPrefs.SetInt("LevelCurrent", Hajord_Game);
        // LevelCurrent is saved before this check, so from level 69 it stores 70 and loads no
        // scene.
        if (Hajord_Game < 70)
        {
            Application.LoadLevel(Hajord_Game2);
        }
     
    }
}
