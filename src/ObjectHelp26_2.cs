/*
 * Sends ContiniueHelp3 to the HelpHand-tagged object when the player touches this body and
 * ContiniueHelp31 on separation, so HelpAnim3 is shown only while contact lasts.
 */
using UnityEngine;

public class ObjectHelp26_2 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // The first lookup only tests for a HelpHand; the second fetches it.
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
