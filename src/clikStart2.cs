/*
 * Clicking destroys the MenuMusik-tagged object, stores 2 as LevelCurrent, then loads scene
 * Level2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart2 : MonoBehaviour {
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 2);
        Application.LoadLevel("Level2");
    }
}
