/*
 * Clicking destroys the MenuMusik-tagged object, stores 3 as LevelCurrent, then loads scene
 * Level3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart3 : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 3);
        Application.LoadLevel("Level3");
    }
}
