/*
 * Sends ContiniueHelp3 to the HelpHand-tagged object when the player touches this body and
 * ContiniueHelp31 on separation, so HelpAnim3 in HelpContest16 is shown only during contact.
 */
using UnityEngine;

public class ObjectHelp16_2 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        // Collisions from objects not tagged Player are ignored.
        if (col.gameObject.tag == "Player")
        {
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
