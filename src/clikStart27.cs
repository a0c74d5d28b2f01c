/*
 * Clicking destroys the MenuMusik-tagged object, stores 27 as LevelCurrent, then loads scene
 * Level27.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart27 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 27);
        Application.LoadLevel("Level27");
    }
}
