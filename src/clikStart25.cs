/*
 * Clicking destroys the MenuMusik-tagged object, stores 25 as LevelCurrent, then loads scene
 * Level25.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart25 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 25);
        Application.LoadLevel("Level25");
    }
}
