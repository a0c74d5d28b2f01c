/*
 * When the player touches this body, sends ContiniueHelp4 to the HelpHand-tagged object, and on
 * separation sends ContiniueHelp41; HelpContest16 shows and hides HelpAnim4 accordingly.
 */
using UnityEngine;

public class ObjectHelp16_3 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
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
                // The exit message hides the animation again as soon as the player leaves.
                HelpHand.SendMessage("ContiniueHelp41");
            }
        }
    }
}
