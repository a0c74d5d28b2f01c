/*
 * Clicking destroys the MenuMusik-tagged object, stores 18 as LevelCurrent, then loads scene
 * Level18.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart18 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 18);
        Application.LoadLevel("Level18");
    }
}
