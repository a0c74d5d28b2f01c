/*
 * Clicking destroys the MenuMusik-tagged object, stores 29 as LevelCurrent, then loads scene
 * Level29.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart29 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 29);
        Application.LoadLevel("Level29");
    }
}
