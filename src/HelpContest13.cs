/*
 * Steps through five help animation objects: PlayHelp hides the first, each numbered Continue
 * method shows one later animation, and the same name ending in 1 hides it again.
 */
using UnityEngine;

public class HelpContest13 : MonoBehaviour {
    /// <summary>
    /// All five fields must be assigned in the Inspector, because ResetHelp touches every one of
    /// them and throws on any that is unassigned.
    /// </summary>
    public GameObject HelpAnim1;
    public GameObject HelpAnim2;
    public GameObject HelpAnim3;
    public GameObject HelpAnim4;
    public GameObject HelpAnim5;
    /// <summary>
    /// Method names must match the strings sent by SendMessage from the ObjectHelp13 collision
    /// scripts.
    /// </summary>
    public void PlayHelp()
    {
        HelpAnim1.SetActive(false);
    }
    public void ContiniueHelp2()
    {
        HelpAnim2.SetActive(true);
    }
    public void ContiniueHelp21()
    {
        HelpAnim2.SetActive(false);
    }
    public void ContiniueHelp3()
    {
        HelpAnim3.SetActive(true);
    }
    public void ContiniueHelp31()
    {
        HelpAnim3.SetActive(false);
    }
    public void ContiniueHelp4()
    {
        HelpAnim4.SetActive(true);
    }
    public void ContiniueHelp41()
    {
        HelpAnim4.SetActive(false);
    }
    public void ContiniueHelp5()
    {
        HelpAnim5.SetActive(true);
    }
    public void ContiniueHelp51()
    {
        HelpAnim5.SetActive(false);
    }
    /// <summary>
    /// Returns to the starting state, with only HelpAnim1 shown.
    /// </summary>
    public void ResetHelp()
    {
        HelpAnim1.SetActive(true);
        HelpAnim2.SetActive(false);
        HelpAnim3.SetActive(false);
        HelpAnim4.SetActive(false);
        HelpAnim5.SetActive(false);
    }
}
