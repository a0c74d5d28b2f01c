/*
 * Clicking this object loads the scene named Qartez.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clikableback1 : MonoBehaviour {
    void OnMouseDown()
    {
        Application.LoadLevel("Qartez");
    }
}
