/*
 * Sends ContiniueHelp5 to the HelpHand-tagged object when the player touches this body and
 * ContiniueHelp51 when contact ends; of the shown receivers, only HelpContest13 and HelpContest16
 * define these.
 */
using UnityEngine;

public class ObjectHelp13_4 : MonoBehaviour {
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                // With default options, SendMessage logs an error if no component on HelpHand has
                // this method.
                HelpHand.SendMessage("ContiniueHelp5");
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
                HelpHand.SendMessage("ContiniueHelp51");
            }
        }
    }
}
