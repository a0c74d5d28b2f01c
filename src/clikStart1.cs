/*
 * Clicking destroys the MenuMusik-tagged object, stores 1 as LevelCurrent, then loads scene
 * Level1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart1 : MonoBehaviour {
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent",1);
        Application.LoadLevel("Level1");
    }
}
