/*
 * Sends ContiniueHelp5 to the HelpHand-tagged object when the player touches this body and
 * ContiniueHelp51 when contact ends; HelpContest16 maps these to showing and hiding HelpAnim5.
 */
using UnityEngine;

public class ObjectHelp16_4 : MonoBehaviour {
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // Without a HelpHand in the scene, nothing is sent.
            if (GameObject.FindGameObjectWithTag("HelpHand"))
            {
                GameObject HelpHand = GameObject.FindGameObjectWithTag("HelpHand");
                HelpHand.SendMessage("ContiniueHelp5");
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
                HelpHand.SendMessage("ContiniueHelp51");
            }
        }
    }
}
