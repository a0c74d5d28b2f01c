/*
 * Clicking destroys the MenuMusik-tagged object, stores 12 as LevelCurrent, then loads scene
 * Level12.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart12 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 12);
        Application.LoadLevel("Level12");
    }
}
