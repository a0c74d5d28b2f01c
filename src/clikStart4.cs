/*
 * Clicking destroys the MenuMusik-tagged object, stores 4 as LevelCurrent, then loads scene
 * Level4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart4 : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 4);
        Application.LoadLevel("Level4");
    }
}
