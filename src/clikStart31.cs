/*
 * Clicking destroys the MenuMusik-tagged object, stores 31 as LevelCurrent, then loads scene
 * Level31.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart31 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 31);
        Application.LoadLevel("Level31");
    }
}
