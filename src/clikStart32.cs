/*
 * Clicking destroys the MenuMusik-tagged object, stores 32 as LevelCurrent, then loads scene
 * Level32.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart32 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 32);
        Application.LoadLevel("Level32");
    }
}
