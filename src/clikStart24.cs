/*
 * Clicking destroys the MenuMusik-tagged object, stores 24 as LevelCurrent, then loads scene
 * Level24.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart24 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 24);
        Application.LoadLevel("Level24");
    }
}
