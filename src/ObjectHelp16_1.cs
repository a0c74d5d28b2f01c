/*
 * When the player touches this body, sends ContiniueHelp2 to the object tagged HelpHand, and on
 * separation sends ContiniueHelp21; HelpContest16 turns HelpAnim2 on and off in response.
 */
using UnityEngine;

public class ObjectHelp16_1 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // The first lookup only tests for a HelpHand; the second retrieves it for the message.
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
