/*
 * When the player touches this body, sends ContiniueHelp2 to the object tagged HelpHand, and on
 * separation sends ContiniueHelp21; HelpContest13 uses these to show and hide HelpAnim2.
 */
using UnityEngine;

public class ObjectHelp13_1 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                // The string must match a method name on the receiver exactly, since SendMessage
                // is resolved at runtime.
                HelpHand.SendMessage("ContiniueHelp2");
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
                HelpHand.SendMessage("ContiniueHelp21");
            }
        }
    }
}
