/*
 * Moves the player for a stretch, then runs three respawn loops and reports the result. Start
 * records the template positions and schedules Go at 1.9 s. Stop, 7.5 s later, halts the player
 * and sets use, which opens the spawn section of Update. Each slot respawns after its clone is
 * destroyed until it reaches its cap. Result runs once all three caps are met and the slots are
 * empty.
 */
using UnityEngine;

public class Lev18Script : MonoBehaviour {
    GameObject M1, M2, M3;
    public GameObject Enim1;
    public GameObject Enim2;
    public GameObject Enim3;
    bool x, y, z, use, l;
    int a, b, c;
    Vector3 position1;
    Vector3 position2;
    Vector3 position3;
    // Use this for initialization
    void Start() {
        position1 = Enim1.transform.position;
        position2 = Enim2.transform.position;
        position3 = Enim3.transform.position;
        Invoke("Go", 1.9f);
    }
    void Go() {
        LevOnePlayer.lev1playerreference.Go();
        Invoke("Stop", 7.5f);
    }
    void Stop() {
        LevOnePlayer.lev1playerreference.Stop();
        use = true;
    }
    /// <summary>
    /// Update raises x before scheduling, so each request spawns and counts exactly one clone.
    /// </summary>
    void E1() {
        if (x == true) {
            a = a + 1;
            x = false;
            M1 = Instantiate(Enim1, position1, Enim1.transform.rotation);
        }
    }
    void E2() {
        if (y == true) {
            b = b + 1;
            y = false;
            M2 = Instantiate(Enim2, position2, Enim2.transform.rotation);
        }
    }
    void E3() {
        if (z == true) {
            c = c + 1;
            z = false;
            M3 = Instantiate(Enim3, position3, Enim3.transform.rotation);
        }
    }
    void Result() {
        PlayerPrefs.SetInt("Mission_Coins", 60);
        PlayerPrefs.SetInt("Kills", 10);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }
    // Update is called once per frame
    void Update() {
        if (use == true) {
            if (M1 == null) {
                if (a < 5 && !IsInvoking("E1")) {
                    x = true;
                    Invoke("E1", 2.5f);
                }
            }
            if (M2 == null) {
                if (b < 2 && !IsInvoking("E2")) {
                    y = true;
                    Invoke("E2", 0.5f);
                }
            }
            if (M3 == null) {
                if (c < 3 && !IsInvoking("E3")) {
                    z = true;
                    Invoke("E3", 1.1f);
                }
            }
        }
        if (M1 == null && M2 == null && M3 == null) {
            // The caps are 5, 2 and 3, so the level ends after 10 spawns, the Kills value Result
            // stores; l limits Result to one call.
            if (a == 5 && b == 2 && c == 3) {
                if (l == false) {
                    l = true;
                    Invoke("Result", 3f);
                }
            }
        }
    }
}
