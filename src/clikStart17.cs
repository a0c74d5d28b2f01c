/*
 * Clicking destroys the MenuMusik-tagged object, stores 17 as LevelCurrent, then loads scene
 * Level17.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart17 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 17);
        Application.LoadLevel("Level17");
    }
}
