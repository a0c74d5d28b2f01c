/*
 * Sends ContiniueHelp4 to the HelpHand-tagged object while the player begins touching this body,
 * and ContiniueHelp41 when contact ends, so that HelpAnim4 is shown only during contact.
 */
using UnityEngine;

public class ObjectHelp11_3 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // The first lookup only checks that a HelpHand exists; the second fetches it.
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
