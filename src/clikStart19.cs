/*
 * Clicking destroys the MenuMusik-tagged object, stores 19 as LevelCurrent, then loads scene
 * Level19.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart19 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 19);
        Application.LoadLevel("Level19");
    }
}
