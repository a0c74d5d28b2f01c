/*
 * Clicking destroys the MenuMusik-tagged object, stores 13 as LevelCurrent, then loads scene
 * Level13.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart13 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 13);
        Application.LoadLevel("Level13");
    }
}
