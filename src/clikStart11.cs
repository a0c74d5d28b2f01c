/*
 * Clicking destroys the MenuMusik-tagged object, stores 11 as LevelCurrent, then loads scene
 * Level11.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart11 : MonoBehaviour {

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 11);
        Application.LoadLevel("Level11");
    }
}
