/*
 * Clicking destroys the MenuMusik-tagged object, stores 23 as LevelCurrent, then loads scene
 * Level23.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart23 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 23);
        Application.LoadLevel("Level23");
    }
}
