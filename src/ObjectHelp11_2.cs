/*
 * Sends ContiniueHelp3 to the HelpHand-tagged object when the player touches this body and
 * ContiniueHelp31 on separation; the HelpContest scripts turn HelpAnim3 on and off in response.
 */
using UnityEngine;

public class ObjectHelp11_2 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        // Collisions with anything not tagged Player are ignored.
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
