/*
 * Runs a wave level over eight zombie slots and a set of door Animators. Start records the
 * template positions and schedules the first door and spawn. In the opening chain, destroying each
 * slot's clone opens another door and spawns the next slot one second later, until slot 8 is
 * cleared. Later batches spawn all eight slots on timers. Each batch is armed by a flag set
 * together with the previous batch's last spawn, then started only when Clear finds every slot
 * empty. After the last batch is cleared, Result stores coins and kills.
 */
using UnityEngine;

public class Lev20Script : MonoBehaviour {
    public GameObject[] Doors;
    /// <summary>
    /// Each Fm field holds the current clone for its zombie; Unity's null comparison turns true
    /// once that clone is destroyed.
    /// </summary>
    GameObject Fm1, Fm2, Fm3, Fm4, Fm5, Fm6, Fm7, Fm8;

    public GameObject zom1;
    public GameObject zom2;
    public GameObject zom3;
    public GameObject zom4;
    public GameObject zom5;
    public GameObject zom6;
    public GameObject zom7;
    public GameObject zom8;
    GameObject m1, m2, m3, m4, m5, m6, m7, m8;
    Vector3 p1, p2, p3, p4, p5, p6, p7, p8;
    bool use, a1, a2, a3, a4, a5, a6, a7, a8, use2, Once, use3,use4,use5,use6,l;
    int last, End;

    void Start() {

        p1 = zom1.transform.position;
        p2 = zom2.transform.position;
        p3 = zom3.transform.position;
        p4 = zom4.transform.position;
        p5 = zom5.transform.position;
        p6 = zom6.transform.position;
        p7 = zom7.transform.position;
        p8 = zom8.transform.position;

        // Starting each slot on its scene template keeps it non-null. That way the opening chain
        // in Update cannot fire for a slot before its first clone has replaced the template.
        Fm1 = zom1;
        Fm2 = zom2;
        Fm3 = zom3;
        Fm4 = zom4;
        Fm5 = zom5;
        Fm6 = zom6;
        Fm7 = zom7;
        Fm8 = zom8;
        Invoke("Five",3.0f);

    }
    void Five() {
        Doors[4].GetComponent<Animator>().enabled = true;
        Invoke("atck1", 1.0f);
    }
    void atck1() {
        Fm1 = Instantiate(zom1, p1, zom1.transform.rotation);
    }
    void atck2() {
        Fm2 = Instantiate(zom2, p2, zom2.transform.rotation);
    }
    void atck3() {
        Fm3 = Instantiate(zom3, p3, zom3.transform.rotation);
    }
    void atck4() {
        Fm4 = Instantiate(zom4, p4, zom4.transform.rotation);
    }
    void atck5() {
        Fm5 = Instantiate(zom5, p5, zom5.transform.rotation);
    }
    void atck6() {
        Fm6 = Instantiate(zom6, p6, zom6.transform.rotation);
    }
    void atck7() {
        Fm7 = Instantiate(zom7, p7, zom7.transform.rotation);
    }
    void atck8() {
        Fm8 = Instantiate(zom8, p8, zom8.transform.rotation);
    }
    /// <summary>
    /// Third batch, with spawns spread from 1 s to 20 s; Check1 at 20 s, together with the last
    /// spawn, arms the fourth batch.
    /// </summary>
    void AttckAll() {
        Invoke("atck1", 1.0f);
        Invoke("atck2", 17.0f);
        Invoke("atck3", 11.0f);
        Invoke("atck4", 8.5f);
        Invoke("atck5", 5.5f);
        Invoke("atck6", 14.0f);
        Invoke("atck7", 2.5f);
        Invoke("atck8", 20.0f);
        Invoke("Check1", 20.0f);
    }
    void Check1() {
        use5 = true;
    }
    /// <summary>
    /// Fourth batch, spread over 0 to 11 s; Check2 at 11 s, with atck8, arms the fifth.
    /// </summary>
    void AttckAll2() {
        Invoke("atck1", 0.0f);
        Invoke("atck2", 1.5f);
        Invoke("atck3", 3f);
        Invoke("atck4", 1.5f);
        Invoke("atck5", 6.0f);
        Invoke("atck6", 7.5f);
        Invoke("atck7", 3f);
        Invoke("atck8", 11f);
        Invoke("Check2", 11f);
    }
    void Check2() {
        use6 = true;
    }
    /// <summary>
    /// Moves End from 0 to 1 after the first AttckAll3 and from 2 to 3 after the second; any other
    /// value is left as it is.
    /// </summary>
    void DeadRef() {

       if(End == 0) {
            End = 1;
        }
        else if(End == 2) {
            End = 3;
        }
    }

    void AttckAll3() {
        Invoke("atck1", 0.0f);
        Invoke("atck2", 1f);
        Invoke("atck3", 2f);
        Invoke("atck4", 3f);
        Invoke("atck5", 4.0f);
        Invoke("atck6", 5.0f);
        Invoke("atck7", 6f);
        Invoke("atck8", 7f);
        Invoke("DeadRef", 7f);
        // last counts AttckAll3 runs, and Result needs it to reach 2.
        last++;
    }

    void manual() {
        use4 = true;
    }

    // A wave starts only when every zombie of the one before is gone, so no slot's zombie is overwritten.
    bool Clear() {
        return Fm1 == null && Fm2 == null && Fm3 == null && Fm4 == null && Fm5 == null && Fm6 == null && Fm7 == null && Fm8 == null;
    }

    void Update() {
        // In the opening chain, each a-flag latches its step so the door opens and the next spawn
        // is scheduled only once. Together with Five, the door indexes used are 4, 5, 3, 2, 1, 6,
        // 0 and 7, so Doors needs at least eight entries.
        if (use == false) {
            if (Fm1 == null) {
                if (a1 == false) {
                    a1 = true;

                    Doors[5].GetComponent<Animator>().enabled = true;
                    Invoke("atck2", 1f);
                }

            }

            if (Fm2 == null) {
                if (a2 == false) {
                    a2 = true;

                    Doors[3].GetComponent<Animator>().enabled = true;
                    Invoke("atck3", 1f);
                }

            }
            if (Fm3 == null) {
                if (a3 == false) {
                    a3 = true;
                    Doors[2].GetComponent<Animator>().enabled = true;
                    Invoke("atck4", 1f);
                }

            }

            if (Fm4 == null) {
                if (a4 == false) {
                    a4 = true;

                    Doors[1].GetComponent<Animator>().enabled = true;
                    Invoke("atck5", 1f);
                }


            }
            if (Fm5 == null) {
                if (a5 == false) {
                    a5 = true;

                    Doors[6].GetComponent<Animator>().enabled = true;
                    Invoke("atck6", 1f);
                }

            }
            if (Fm6 == null) {
                if (a6 == false) {
                    a6 = true;

                    Doors[0].GetComponent<Animator>().enabled = true;
                    Invoke("atck7", 1f);
                }

            }

            if (Fm7 == null) {
                if (a7 == false) {
                    a7 = true;
                    Doors[7].GetComponent<Animator>().enabled = true;
                    Invoke("atck8", 1f);
                }

            }

            if (Fm8 == null) {

                if (a8 == false) {
                    // Clearing slot 8 ends the chain: use shuts this block off and use2 starts the
                    // second batch.
                    a8 = true;
                    print("Hola");
                    use = true;
                    use2 = true;
                }
            }
        }
        // Once schedules the second batch a single time. manual, at 21 s with its last spawn, lets
        // the third batch start once Clear holds, and use3 keeps that batch from starting twice.
        if (use2 == true) {
            if (Once == false) {
                Once = true;
                Invoke("atck1", 18f);
                Invoke("atck2", 15f);
                Invoke("atck3", 12f);
                Invoke("atck4", 9f);
                Invoke("atck5", 6f);
                Invoke("atck6", 3f);
                Invoke("atck7", 1f);
                Invoke("atck8", 21f);
                Invoke("manual", 21f);
            }
            if (use4 == true) {
                if (Clear()) {
                    if (use3 == false) {
                        use3 = true;
                        AttckAll();
                        use2 = false;
                    }
                }
            }

        }
        // use5 is cleared as its batch starts, so each arming flag starts at most one batch.
        if (use5 == true) {
            if (Clear()) {
                AttckAll2();
                use5 = false;
            }
        }
        if (use6 == true) {
            if (Clear()) {
                AttckAll3();
                use6 = false;
            }
        }
        // End 1 means the first AttckAll3 has scheduled its spawns. Starting the second run sets
        // End to 2, which its DeadRef then turns into 3.
        if (End == 1) {
            if (Clear()) {
                AttckAll3();
                End = 2;
            }
        }

        // The chain's 8 spawns plus five batches of 8 make 48, the Kills value Result stores; l
        // keeps Result from being scheduled twice.
        if (last == 2) {
            if (Fm1 == null && Fm2 == null && Fm3 == null && Fm4 == null && Fm5 == null && Fm6 == null && Fm7 == null & Fm8 == null) {
                if (End == 3) {
                    if (l == false) {
                        l = true;
                        Invoke("Result", 1f);
                    }
                }
            }
        }

    }
    void Result() {
        PlayerPrefs.SetInt("Mission_Coins", 450);
        PlayerPrefs.SetInt("Kills", 48);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }
}
