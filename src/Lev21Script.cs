/*
 * Runs a level in two halves. In the first, slot Mk1 alternates templates Zb1 and Zb2 for two
 * spawns, and slot mk2 alternates Zb3 and Zb4 for five, each refilled after its clone is
 * destroyed. When both caps are met and both slots are empty, the player is moved and then stopped
 * 5.3 s later, and the five pre-placed zombies are activated. Destroying zomb4 and zomb5 then
 * turns on the collider and L2BathroomScript of zomb1, zomb2 and zomb3 in turn, 10 s apart. Result
 * runs once all five are gone.
 */
using UnityEngine;

public class Lev21Script : MonoBehaviour {
    public GameObject Zb1;
    public GameObject Zb2;
    public GameObject Zb3;
    public GameObject Zb4;

    public GameObject zomb1;
    public GameObject zomb2;
    public GameObject zomb3;
    public GameObject zomb4;
    public GameObject zomb5;
    GameObject Mk1, mk2, mk3, mk4;
    Vector3 p1, p2, p3, p4;
    int i, j, k,l;
    bool once, twice, thryce,fource, use1, use2, use3, FirstHalf,use4,lvl;
    MonoBehaviour jsscript;
    void Start() {
        // The component is looked up by type name and cast to MonoBehaviour, then enabled later in
        // WaitForClear. If zomb4 lacks it, jsscript is null and WaitForClear throws.
        jsscript = zomb4.GetComponent("WaypointMover") as MonoBehaviour;
        p1 = Zb1.transform.position;
        p2 = Zb2.transform.position;
        p3 = Zb3.transform.position;
        p4 = Zb4.transform.position;
    }

    /// <summary>
    /// use1 toggles on each spawn, so the two calls produce Zb1 and then Zb2; once is set by Update
    /// before scheduling, so each call spawns only once.
    /// </summary>
    void function1() {
        if (once == true) {
            i++; once = false;
            if (use1 == false) {
                use1 = true;
                Mk1 = Instantiate(Zb1, p1, Zb1.transform.rotation);
            }
            else {
                use1 = false;
                Mk1 = Instantiate(Zb2, p2, Zb2.transform.rotation);
            }
        }

    }
    void function2() {
        if (twice == true) {
            j++; twice = false;
            if (use2 == false) {
                use2 = true;
                mk2 = Instantiate(Zb3, p3, Zb3.transform.rotation);
            }
            else {
                use2 = false;
                mk2 = Instantiate(Zb4, p4, Zb4.transform.rotation);
            }
        }
    }
    void AAgu() {
        LevOnePlayer.lev1playerreference.Stop();

    }
    /// <summary>
    /// FirstHalf switches Update from the spawn loops to watching these zombies; one second later
    /// WaitForClear starts zomb4's mover and zomb5's Animator.
    /// </summary>
    void AllzombiesTrue() {
        zomb1.SetActive(true);
        zomb2.SetActive(true);
        zomb3.SetActive(true);
        zomb4.SetActive(true);
        zomb5.SetActive(true);
        Invoke("WaitForClear", 1.0f);
        FirstHalf = true;
    }
    /// <summary>
    /// Starts a chain: zomb1 now, zomb2 10 s later and zomb3 10 s after that, each by enabling its
    /// BoxCollider and L2BathroomScript.
    /// </summary>
    void shitZombiesAttack() {
        zomb1.GetComponent<BoxCollider>().enabled = true;
        zomb1.GetComponent<L2BathroomScript>().enabled = true;
        Invoke("SecondShit", 10.0f);
    }
    void SecondShit() {
        zomb2.GetComponent<BoxCollider>().enabled = true;
        zomb2.GetComponent<L2BathroomScript>().enabled = true;
        Invoke("FinalShit", 10.0f);
    }
    void WaitForClear() {
        jsscript.enabled = true;
        zomb5.GetComponent<Animator>().enabled = true;
    }
    void FinalShit() {
        zomb3.GetComponent<BoxCollider>().enabled = true;
        zomb3.GetComponent<L2BathroomScript>().enabled = true;
    }
    void Update() {
        if (FirstHalf == false) {
            if (Mk1 == null) {
                if (i < 2 && !IsInvoking("function1")) {
                    once = true;
                    Invoke("function1", 2.0f);
                }
            }
            if (mk2 == null) {
                if (j < 5 && !IsInvoking("function2")) {
                    twice = true;
                    Invoke("function2", 1.0f);
                }
            }

            // Requires 2 + 5 spawns. AllzombiesTrue at 1 s runs while the player is moving, and
            // AAgu stops the player at 5.3 s; use3 keeps this to once.
            if (i == 2 && j == 5) {
                if (Mk1 == null && mk2 == null) {
                    if (use3 == false) {
                        use3 = true;
                        LevOnePlayer.lev1playerreference.Go();
                        Invoke("AAgu", 5.3f);
                        Invoke("AllzombiesTrue", 1.0f);
                    }
                }
            }

        }
        if (FirstHalf == true) {
            if (zomb4 == null && zomb5 == null) {
                if (use4 == false) {
                    use4 = true;
                    Invoke("shitZombiesAttack", 3.0f);
                }
            }
            // The 7 spawned clones plus the five activated zombies make 12, the Kills value Result
            // stores; lvl limits Result to one call.
            if (zomb1 == null && zomb2 == null && zomb3 == null && zomb4 == null && zomb5 == null) {
                if (lvl == false) {
                    lvl = true;
                    Invoke("Result", 1.0f);
                }
            }
        }
    }
    void Result() {
        PlayerPrefs.SetInt("Mission_Coins", 500);
        PlayerPrefs.SetInt("Kills", 12);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }
}
