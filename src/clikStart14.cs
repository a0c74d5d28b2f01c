/*
 * Clicking destroys the MenuMusik-tagged object, stores 14 as LevelCurrent, then loads scene
 * Level14.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart14 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 14);
        Application.LoadLevel("Level14");
    }
}
