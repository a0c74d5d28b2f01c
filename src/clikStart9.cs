/*
 * Clicking destroys the MenuMusik-tagged object, stores 9 as LevelCurrent, then loads scene
 * Level9.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart9 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 9);
        Application.LoadLevel("Level9");
    }
}
