/*
 * Clicking destroys the MenuMusik-tagged object, stores 16 as LevelCurrent, then loads scene
 * Level16.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart16 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 16);
        Application.LoadLevel("Level16");
    }
}
