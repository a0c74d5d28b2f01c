/*
 * Clicking destroys the MenuMusik-tagged object, stores 26 as LevelCurrent, then loads scene
 * Level26.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart26 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 26);
        Application.LoadLevel("Level26");
    }
}
