/*
 * Drives the level-select screen from saved PlayerPrefs progress. Start reads the unlocked level
 * count ("Level") and the last played level ("LevelCurrent"), sets the scrollbar to one end, then
 * calls DrowScene once to open unlocked levels and hide Rchees objects by each level's saved
 * value. Update runs every frame and keeps one of Sl_Left and Sl_Right active to match the
 * scrollbar. Nothing is redrawn after Start, so later progress shows only when the scene loads
 * again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RoundController2 : MonoBehaviour {

    public GameObject[] RCloses;
    public GameObject[] ROpens;
    /// <summary>
    /// Three entries per level: level n uses indices 3(n-1) through 3(n-1)+2.
    /// </summary>
    public GameObject[] Rchees;
    public Scrollbar ScrollBarControl;
    public GameObject Sl_Right;
    public GameObject Sl_Left;

    int LevelAll;
    int LevelCurr;
    int RoundNumber;

    // Use this for initialization
    void Start () {
        // Level 1 is open from the start, before any level is won.
        LevelAll = PlayerPrefs.GetInt("Level", 1);
        LevelCurr = PlayerPrefs.GetInt("LevelCurrent");
        // A last played level of 16 or lower puts the scrollbar at 0, otherwise at 1. A
        // LevelCurrent that was never set reads 0, so it lands at 0.
        if (LevelCurr <= 16)
        {
            ScrollBarControl.value = 0;
        }
        else {
            ScrollBarControl.value = 1;
        }
        DrowScene();
    }
	
	// Update is called once per frame
	void Update () {
        // Exact float comparison: only a value of precisely 0 shows Sl_Left, and any other value,
        // even mid-drag, shows Sl_Right.
        if (ScrollBarControl.value == 0)
        {
            // Checking activeSelf first skips SetActive on frames where the state already matches.
            if (!Sl_Left.activeSelf)
            {
                Sl_Left.SetActive(true);
            }
            if (Sl_Right.activeSelf)
            {
                Sl_Right.SetActive(false);
            }
        }
        else {
            if (Sl_Left.activeSelf)
            {
                Sl_Left.SetActive(false);
            }
            if (!Sl_Right.activeSelf) {
                Sl_Right.SetActive(true);
            }
        }
	}

    void DrowScene() {
          // A count of 32 or more opens exactly levels 1 to 32, so this branch never indexes past
          // level 32.
          if (LevelAll >= 32)
          {
            for (int i = 1; i < 33; i++)
            {
                int index = i - 1;
                RCloses[index].SetActive(false);
                ROpens[index].SetActive(true);
                string Key = i.ToString();
                // The level number is the key. A missing key reads 0 and hides nothing. Values 1
                // to 3 hide that many of the level's Rchees, starting from the first; other values
                // hide none.
                int Value = PlayerPrefs.GetInt(Key);
                // Example: level 5 gives index 4 and index2 12, so a value of 2 hides Rchees[12]
                // and Rchees[13].
                int index2 = index * 3;
                    if (Value == 1)
                    {
                        Rchees[index2].SetActive(false);
                    }
                    else if (Value == 2)
                    {
                        Rchees[index2].SetActive(false);
                        Rchees[index2 + 1].SetActive(false);
                    }
                    else if (Value == 3)
                    {
                        Rchees[index2].SetActive(false);
                        Rchees[index2 + 1].SetActive(false);
                        Rchees[index2 + 2].SetActive(false);
                    }
            }
           }
           else
           {
               // A fresh game reads a LevelAll of 1, so level 1 is open; only a saved 0 or below leaves
               // every level closed.
               for (int i = 1; i < LevelAll + 1; i++) {
                  // Same per-level work as the branch above, limited to levels 1 through LevelAll.
                  int index = i - 1;
                  RCloses[index].SetActive(false);
                  ROpens[index].SetActive(true);
                  string Key = i.ToString();
                  int Value = PlayerPrefs.GetInt(Key);
                  int index2 = index * 3;
                  if (Value == 1) {
                       Rchees[index2].SetActive(false);
                  } else if (Value == 2) {
                       Rchees[index2].SetActive(false);
                       Rchees[index2 + 1].SetActive(false);
                  } else if (Value == 3) {
                       Rchees[index2].SetActive(false);
                       Rchees[index2 + 1].SetActive(false);
                       Rchees[index2 + 2].SetActive(false);
                  }
               }
           }
    }
}
