/*
 * Clicking destroys the MenuMusik-tagged object, stores 6 as LevelCurrent, then loads scene
 * Level6.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart6 : MonoBehaviour {
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 6);
        Application.LoadLevel("Level6");
    }
}
