/*
 * Clicking destroys the MenuMusik-tagged object, stores 21 as LevelCurrent, then loads scene
 * Level21.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart21 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 21);
        Application.LoadLevel("Level21");
    }
}
