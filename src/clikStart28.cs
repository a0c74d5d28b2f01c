/*
 * Clicking destroys the MenuMusik-tagged object, stores 28 as LevelCurrent, then loads scene
 * Level28.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart28 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 28);
        Application.LoadLevel("Level28");
    }
}
