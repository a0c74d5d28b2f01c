/*
 * Clicking destroys the MenuMusik-tagged object, stores 5 as LevelCurrent, then loads scene
 * Level5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart5 : MonoBehaviour {
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 5);
        Application.LoadLevel("Level5");
    }
}
