/*
 * When the player touches this body, sends ContiniueHelp2 to the HelpHand-tagged object, and on
 * separation sends ContiniueHelp21; HelpContest11, 13, 16 and 26 map these to showing and hiding
 * HelpAnim2.
 */
using UnityEngine;

public class ObjectHelp11_1 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // Skips the message quietly when no HelpHand object exists in the scene.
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
