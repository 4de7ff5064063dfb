/*
 * Runs a level in two stages and then stores its result. Update refills three slots with clones of
 * scene templates, each until it has spawned three. Once all nine have been spawned and destroyed,
 * Go moves the player, Final activates the Finalzom group, and stop halts the player and starts
 * their animations. When the first five Finalzom entries are destroyed, Result writes coins and
 * kills and shows the completion screen.
 */
using UnityEngine;

public class Lev16script : MonoBehaviour {
    public GameObject Zo1;
    public GameObject Zo2;
    public GameObject Zo3;

    bool a, b, c, use1, l;
    int x, y, z;
    Vector3 pos1;
    Vector3 pos2;
    Vector3 pos3;
    GameObject Mk1, Mk2, Mk3;
    public GameObject[] Finalzom;
    /// <summary>
    /// Spawn points are taken from the templates, so each clone appears where its template was
    /// placed in the scene.
    /// </summary>
    void Start() {
        pos1 = Zo1.transform.position;
        pos2 = Zo2.transform.position;
        pos3 = Zo3.transform.position;

    }
    /// <summary>
    /// Update sets a just before scheduling this call, so each request spawns and counts one clone;
    /// clearing a turns any extra call into a no-op.
    /// </summary>
    void f1() {
        if (a == true) {
            x = x + 1;
            a = false;
            Mk1 = Instantiate(Zo1, pos1, Zo1.transform.rotation);
        }
    }
    void f2() {
        if (b == true) {
            y = y + 1;
            b = false;
            Mk2 = Instantiate(Zo2, pos2, Zo2.transform.rotation);
        }
    }
    void f3() {
        if (c == true) {
            z = z + 1;
            c = false;
            Mk3 = Instantiate(Zo3, pos3, Zo3.transform.rotation);
        }
    }
    /// <summary>
    /// Final fires at 4 s, one second before stop, so the group is active before the player halts
    /// and their Animators are switched on.
    /// </summary>
    void Go() {
        LevOnePlayer.lev1playerreference.Go();
        Invoke("stop", 5.0f);
        Invoke("Final", 4.0f);
    }
    void Final() {
        for (int x = 0; x < Finalzom.Length; x++) {
            Finalzom[x].SetActive(true);
        }
    }
    void stop() {
        LevOnePlayer.lev1playerreference.Stop();
        FinalZomAttack();
    }
    void FinalZomAttack() {
        for (int x = 0; x < Finalzom.Length; x++) {
            Finalzom[x].GetComponent<Animator>().enabled = true;
            Finalzom[x].GetComponent<Animator>().Play("I");
        }
        Invoke("attack", 0.0f);
    }
    void attack() {
        for (int x = 0; x < Finalzom.Length; x++) {
            Finalzom[x].GetComponent<Animator>().Play("D");
        }
    }
    // Update is called once per frame
    void Update() {

        if (Mk1 == null) {
            if (x < 3 && !IsInvoking("f1")) {
                a = true;
                Invoke("f1", 6f);

            }
        }

        if (Mk2 == null) {
            if (y < 3) {
                b = true;
                // This call has no IsInvoking check, so repeated calls can queue while Mk2 is
                // empty; only a call that still finds b true spawns and counts.
                Invoke("f2", 0f);
            }
        }
        if (Mk3 == null) {
            if (z < 3 && !IsInvoking("f3")) {
                c = true;
                Invoke("f3", 3f);
            }
        }

        // Needs three spawns per slot and every clone gone; use1 keeps Go from being scheduled
        // twice.
        if (Mk1 == null && Mk2 == null && Mk3 == null) {
            if (x == 3 && y == 3 && z == 3) {
                if (use1 == false) {
                    use1 = true;
                    print("gO");
                    Invoke("Go", 2.0f);
                }
            }
        }
        // Finalzom needs at least five entries. With exactly five, the spawns total 3+3+3+5 = 14,
        // the Kills value that Result stores.
        if (Finalzom[0] == null && Finalzom[1] == null && Finalzom[2] == null && Finalzom[3] == null && Finalzom[4] == null) {
            if (l == false) {
                l = true;
                Invoke("Result", 1.0f);
            }
        }



    }
    void Result() {
        PlayerPrefs.SetInt("Mission_Coins", 1050);
        PlayerPrefs.SetInt("Kills", 14);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }
}
