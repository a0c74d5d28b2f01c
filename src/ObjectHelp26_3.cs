/*
 * When the player touches this body, sends ContiniueHelp4 to the HelpHand-tagged object, and on
 * separation sends ContiniueHelp41; HelpContest26 shows and hides HelpAnim4 in response.
 */
using UnityEngine;

public class ObjectHelp26_3 : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            // With no HelpHand present, the collision is ignored.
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
