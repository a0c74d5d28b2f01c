/*
 * Two-step help: PlayHelp hides HelpAnim1, ContiniueHelp and ContiniueHelp1 show and hide
 * HelpAnim2 on messages from ObjectHelp, and ResetHelp restores the start.
 */
using UnityEngine;

public class HelpContest2 : MonoBehaviour
{
    public GameObject HelpAnim1;
    public GameObject HelpAnim2;

    public void PlayHelp()
    {
        HelpAnim1.SetActive(false);
    }
    public void ContiniueHelp()
    {
        HelpAnim2.SetActive(true);
    }
    public void ContiniueHelp1()
    {
        HelpAnim2.SetActive(false);
    }
    public void ResetHelp()
    {
        HelpAnim1.SetActive(true);
        HelpAnim2.SetActive(false);
    }
}
