/*
 * Sends ContiniueHelp3 to the HelpHand-tagged object when the player touches this body and
 * ContiniueHelp31 on separation, so HelpAnim3 is shown only during contact.
 */
using UnityEngine;

public class ObjectHelp13_2 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // Without a HelpHand in the scene, the collision does nothing.
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                HelpHand.SendMessage("ContiniueHelp3");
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
                HelpHand.SendMessage("ContiniueHelp31");
            }
        }
    }
}
