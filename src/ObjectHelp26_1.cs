/*
 * When the player touches this body, sends ContiniueHelp2 to the HelpHand-tagged object, and on
 * separation sends ContiniueHelp21; HelpContest26 uses these to show and hide HelpAnim2.
 */
using UnityEngine;

public class ObjectHelp26_1 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        // Only colliders tagged Player cause a message.
        if (col.gameObject.tag == "Player")
        {
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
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
