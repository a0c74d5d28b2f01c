/*
 * Steps through four help animation objects: PlayHelp hides the first, each numbered Continue
 * method shows one later animation, and the same name ending in 1 hides it again.
 */
using UnityEngine;

public class HelpContest26 : MonoBehaviour {
    public GameObject HelpAnim1;
    public GameObject HelpAnim2;
    public GameObject HelpAnim3;
    public GameObject HelpAnim4;
    /// <summary>
    /// Method names must match the strings the ObjectHelp26 scripts send through SendMessage, or
    /// the triggers silently stop working.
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
    /// <summary>
    /// Restores the start state, with only HelpAnim1 shown.
    /// </summary>
    public void ResetHelp()
    {
        HelpAnim1.SetActive(true);
        HelpAnim2.SetActive(false);
        HelpAnim3.SetActive(false);
        HelpAnim4.SetActive(false);

    }
}
