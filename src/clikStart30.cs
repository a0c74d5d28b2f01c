/*
 * Clicking destroys the MenuMusik-tagged object, stores 30 as LevelCurrent, then loads scene
 * Level30.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart30 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 30);
        Application.LoadLevel("Level30");
    }
}
