/*
 * Runs a two-phase spawn level. In the first phase, Update refills three slots from templates z1
 * to z3 until each has spawned twice. When all six have been spawned and are gone, it schedules
 * Go, resets slot state and counters, and switches to the second phase. There, slot M1 alternates
 * templates z4 and z5 for four spawns and slot M2 spawns z6 twice. Go, scheduled 2 s after the
 * switch, moves the player for 3.6 s. When both second-phase caps are met and the slots are empty,
 * Result stores coins and kills.
 */
using UnityEngine;

public class Lev19Script : MonoBehaviour {
    public GameObject z1;
    public GameObject z2;
    public GameObject z3;
    public GameObject z4;
    public GameObject z5;
    public GameObject z6;
    Vector3 p1, p2, p3, p4, p5, p6;
    GameObject M1, M2, M3;
    bool a, b, c, Use, Use2, use3, l;
    int i, j, k, Count;
    // Use this for initialization
    void Start() {
        p1 = z1.transform.position;
        p2 = z2.transform.position;
        p3 = z3.transform.position;
        p4 = z4.transform.position;
        p5 = z5.transform.position;
        p6 = z6.transform.position;
    }

    void Method1() {
        if (a == true) {
            a = false;
            i++;
            M1 = Instantiate(z1, p1, z1.transform.rotation);
        }
    }
    void Method2() {
        if (b == true) {
            b = false;
            j++;
            M2 = Instantiate(z2, p2, z2.transform.rotation);
        }
    }
    void Method3() {
        if (c == true) {
            c = false;
            k++;
            M3 = Instantiate(z3, p3, z3.transform.rotation);

        }
    }
    /// <summary>
    /// Shares a, i and M1 with Method1, which works because the first phase resets them. Count
    /// toggles the template, so calls alternate z4, z5, z4, z5 as i goes from 1 to 4.
    /// </summary>
    void Method4() {
        if (a == true) {
            i = i + 1;
            a = false;
            if (Count == 0) {
                Count = 1;
                M1 = Instantiate(z4, p4, z4.transform.rotation);
            }
            else {
                Count = 0;
                M1 = Instantiate(z5, p5, z5.transform.rotation);
            }
        }
    }
    void Method5() {
        if (b == true) {
            j = j + 1;
            b = false;

            M2 = Instantiate(z6, p6, z6.transform.rotation);
        }
    }

    void Go() {
        LevOnePlayer.lev1playerreference.Go();
        Invoke("Stop", 3.6f);
    }
    void Stop() {
        LevOnePlayer.lev1playerreference.Stop();
    }
    void Result() {
        PlayerPrefs.SetInt("Mission_Coins", 300);
        PlayerPrefs.SetInt("Kills", 12);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }
    // Update is called once per frame
    void Update() {
        if (Use2 == false) {
            if (M1 == null) {
                if (i < 2 && !IsInvoking("Method1")) {
                    a = true;
                    Invoke("Method1", 0.9f);
                }
            }

            if (M2 == null) {
                if (j < 2) {
                    b = true;
                    // There is no IsInvoking check here, so repeated calls may queue while M2 is
                    // empty; the b flag lets only one of them spawn.
                    Invoke("Method2", 0.0f);
                }
            }

            if (M3 == null) {
                if (k < 2 && !IsInvoking("Method3")) {
                    c = true;
                    Invoke("Method3", 2.0f);
                }
            }
            if (M1 == null && M2 == null && M3 == null) {
                if (i == 2 && j == 2 && k == 2) {
                    // Use latches the transition so it happens once. Use2 stops the first-phase
                    // block, and use3 starts the second phase in this same frame, because its
                    // block comes later in Update.
                    if (Use == false) {
                        Use = true;
                        Invoke("Go", 2.0f);
                        Use2 = true;
                        use3 = true;
                        M1 = null;
                        M2 = null;
                        M3 = null;
                        a = false;
                        b = false;
                        c = false;
                        // The counters restart at zero because the second phase reuses i and j for
                        // its own caps.
                        i = 0;
                        j = 0;
                        k = 0;
                    }
                }

            }

        }
        if (use3 == true) {
            if (M1 == null) {
                if (i < 4 && !IsInvoking("Method4")) {
                    a = true;
                    Invoke("Method4", 2.0f);
                }
            }
            if (M2 == null) {
                if (j < 2 && !IsInvoking("Method5")) {
                    b = true;
                    Invoke("Method5", 1.5f);
                }
            }
            if (M1 == null && M2 == null) {
                // The second phase totals 4 + 2 = 6 spawns; with the first phase's six, that is
                // 12, the Kills value Result stores.
                if (i == 4 && j == 2) {
                    if (l == false) {
                        l = true;
                        Invoke("Result", 1.0f);
                    }
                }
            }
        }
    }
}
