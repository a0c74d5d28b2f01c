/*
 * When the player touches this body, sends ContiniueHelp6 to the HelpHand-tagged object, and on
 * separation sends ContiniueHelp61; of the shown receivers, only HelpContest16 defines them,
 * toggling HelpAnim6.
 */
using UnityEngine;

public class ObjectHelp16_5 : MonoBehaviour {
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                // With default options, SendMessage logs an error if the receiver lacks this
                // method.
                HelpHand.SendMessage("ContiniueHelp6");
            }
        }
    }
    void OnCollisionExit2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                HelpHand.SendMessage("ContiniueHelp61");
            }
        }
    }
}
