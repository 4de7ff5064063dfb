/*
 * Keeps four spawn slots filled: when a slot's clone is gone, Update schedules a new one after a
 * fixed delay (5, 3, 0 or 7 s) until that slot has spawned 2, 4, 3 or 5 times, 14 in all. When
 * every cap is reached and every clone is gone, Result runs once after 1 s.
 */
using UnityEngine;

public class Lev27Script : MonoBehaviour {

	public GameObject Zombie1,zombie2,zombie3,zom4;
	bool h1,h2,h3,h4,lvl;
	int i,j,k,l;

	GameObject M1,M2,M3,M4;

	Vector3 p1,p2,p3,p4;

	void Start () {

		p1 = Zombie1.transform.position;
		p2 = zombie2.transform.position;
		p3 = zombie3.transform.position;
		p4 = zom4.transform.position;


	}

	void Z1()
	{
		if (h1) {
			h1 = false;
			i++;
			M1 = Instantiate (Zombie1, p1, Zombie1.transform.rotation);
		}

	}
	void Z2()
	{
		if (h2) {
			h2 = false;
			j++;
			M2 = Instantiate (zombie2, p2, zombie2.transform.rotation);
		}

	}
	void Z3()
	{
		if (h3) {
			h3 = false;
			k++;
			M3 = Instantiate (zombie3, p3, zombie3.transform.rotation);
		}

	}

	void Z4()
	{
		if (h4) {
			l++;
			M4 = Instantiate (zom4, p4, zom4.transform.rotation);
			h4 = false;
		}

	}
	void Update () {

		// The h flag blocks a second pending Invoke for the slot; the counter rises only when the
		// spawn actually runs.
		if (M1 == null && i < 2 && !h1) {
			h1 = true;
			Invoke ("Z1", 5);
		}

		if (M2 == null && j < 4 && !h2) {
			h2 = true;
			Invoke ("Z2", 3);
		}

		if (M3 == null && k < 3 && !h3) {
			h3 = true;
			Invoke ("Z3", 0);
		}

		if (M4 == null && l < 5 && !h4 ) {
			h4 = true;
			Invoke ("Z4", 7);
		}

		if (i == 2 && j == 4 && k == 3 && l == 5 && M1 == null && M2 == null && M3 == null && M4 == null && !lvl) {
			lvl = true;
			Invoke ("Result", 1);
		}
	}


	void  Result()
	{
		PlayerPrefs.SetInt("Mission_Coins", 200);
		PlayerPrefs.SetInt ("Kills", 14);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}
}
