/*
 * Clicking destroys the MenuMusik-tagged object, stores 20 as LevelCurrent, then loads scene
 * Level20.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart20 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 20);
        Application.LoadLevel("Level20");
    }
}
