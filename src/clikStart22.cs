/*
 * Clicking destroys the MenuMusik-tagged object, stores 22 as LevelCurrent, then loads scene
 * Level22.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikStart22 : MonoBehaviour
{

    void OnMouseDown()
    {
        GameObject Music = GameObject.FindWithTag("MenuMusik");
        Destroy(Music);
        PlayerPrefs.SetInt("LevelCurrent", 22);
        Application.LoadLevel("Level22");
    }
}
