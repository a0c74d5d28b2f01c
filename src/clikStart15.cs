/*
 * Clicking destroys the MenuMusik-tagged object, stores 15 as LevelCurrent, then loads scene
 * Level15.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart15 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 15);
        Application.LoadLevel("Level15");
    }
}
