/*
 * Clicking destroys the MenuMusik-tagged object, stores 7 as LevelCurrent, then loads scene
 * Level7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart7 : MonoBehaviour {
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 7);
        Application.LoadLevel("Level7");
    }

}
