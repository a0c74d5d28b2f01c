/*
 * When the player starts or stops touching this body, sends ContiniueHelp or ContiniueHelp1 to the
 * object tagged HelpHand; in HelpContest2 and HelpContest5 these show and hide HelpAnim2.
 */
using UnityEngine;

public class ObjectHelp : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        // Only colliders tagged Player count.
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                // With default options, SendMessage logs an error if nothing on HelpHand has this
                // method.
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
