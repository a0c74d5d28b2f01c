/*
 * Clicking destroys the MenuMusik-tagged object, stores 8 as LevelCurrent, then loads scene
 * Level8.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart8 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 8);
        Application.LoadLevel("Level8");
    }
}
