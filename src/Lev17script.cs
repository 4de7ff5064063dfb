/*
 * Releases four pre-placed enemies in sequence and reports the result. E1 appears 3 s after start.
 * Destroying E1 releases E2 after 2 s, and destroying E2 releases E3 after 2 s, which then
 * releases E4 2 s later. When all four are destroyed, Result runs once.
 */
using UnityEngine;

public class Lev17script : MonoBehaviour {
    public GameObject E1;
    public GameObject E2;
    public GameObject E3;
    public GameObject E4;

    bool x, y, z, LevelCompleted;
    void Start() {
        Invoke("enemy1", 3);
    }
    void enemy1() {
        E1.SetActive(true);
    }
    void enemy2() {
        E2.SetActive(true);
    }
    void enemy3() {
        E3.SetActive(true);
        Invoke("Enemy4", 2);
    }
    void Enemy4() {
        E4.SetActive(true);
    }

    void Update() {
        if (E1 == null) {
            // x and y let each follow-up be scheduled only once, because the null check stays true
            // on every later frame.
            if (x == false) {
                x = true;
            Invoke("enemy2",2.0f);
            }
        }
        if (E2 == null) {
            if (y == false) {
                y = true;
                Invoke("enemy3",2.0f);
            }
        }

        if (E1 == null && E2 == null && E3 == null && E4 == null && LevelCompleted == false) {
            LevelCompleted = true;
            Invoke("Result", 1.0f);
        }
    }
    void Result() {
        PlayerPrefs.SetInt("Mission_Coins", 30);
        PlayerPrefs.SetInt("Kills", 4);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }
}
