/*
 * When the player touches this body, sends ContiniueHelp4 to the HelpHand-tagged object, and on
 * separation sends ContiniueHelp41; HelpContest13 uses these to show and hide HelpAnim4.
 */
using UnityEngine;

public class ObjectHelp13_3 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        // Only colliders tagged Player trigger a message.
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                HelpHand.SendMessage("ContiniueHelp4");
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
                HelpHand.SendMessage("ContiniueHelp41");
            }
        }
    }
}
