/*
 * Clicking destroys the MenuMusik-tagged object, stores 10 as LevelCurrent, then loads scene
 * Level10.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart10 : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 10);
        Application.LoadLevel("Level10");
    }
}
