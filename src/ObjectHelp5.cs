/*
 * When the player touches this body, sends ContiniueHelp to the object tagged HelpHand, and on
 * separation sends ContiniueHelp1; HelpContest5 maps these to showing and hiding HelpAnim2.
 */
using UnityEngine;

public class ObjectHelp5 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        // Collisions with objects not tagged Player are ignored.
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                // The string must exactly match a receiver method name, since SendMessage is
                // resolved only at runtime.
                HelpHand.SendMessage("ContiniueHelp");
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
                HelpHand.SendMessage("ContiniueHelp1");
            }
        }
    }
}
