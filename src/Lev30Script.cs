/*
 * Runs a boss level: two doors open at 2 s and 4.5 s, HugZom appears with the second and goes
 * through a chain of timed animation calls, while Update keeps two spawn slots refilled and swaps
 * the shown health ring as shield pieces are destroyed. The level ends once HugZom and both
 * current clones are gone.
 */
using UnityEngine;
public class Lev30Script : MonoBehaviour {

	public GameObject Door1,Door2,Z1,Z2,HugZom;
	public GameObject[] Boss_Sheild,Health_Rings;
	Vector3 p1,p2;
	GameObject mk1,mk2;
	int i,j,k,l,m;

	void Start () 
	{
		Invoke ("Door_1", 4.5f);
		Invoke ("Door_2", 2);

		p1 = Z1.transform.position;
		p2 = Z2.transform.position;
	}

	void Door_1()
	{
		Door1.GetComponent<Animator>().enabled=true;
	}

	void Door_2()
	{
		Door2.GetComponent<Animator>().enabled=true;
		HugZom.SetActive(true);
		Invoke ("Scream", 3);

	}

	/// <summary>
	/// Animation timeline: "Orlu" at 5 and 10 s, "Walk" at 15 s, Stop ("Idle") at 19 s, Scream2
	/// "Orlu" at 21 and 26 s, "Walk" at 31 s, Stop2 at 37.5 s, Scream3 "Orlu" at 41.5, 43.5 and
	/// 45.5 s, Attack at 49.5 s. The counters k, l and m are never reset, so each phase runs once.
	/// </summary>
	void Scream()
	{
		if (k < 2) {
		k++;
			HugZom.GetComponent<Animator>().Play("Orlu");
			Invoke ("Scream", 5);
		} else {
			HugZom.GetComponent<Animator>().Play("Walk");
			Invoke ("Stop", 4);
		}
	}

	void Scream2()
	{
		if (l < 2) {
			l++;
			HugZom.GetComponent<Animator>().Play("Orlu");
			Invoke ("Scream2", 5);
		} else {
			HugZom.GetComponent<Animator>().Play("Walk");
			Invoke ("Stop2", 6.5f);
		}
	}

	void Stop2()
	{
		HugZom.GetComponent<Animator>().Play("Idle");
		Invoke ("Scream3", 4);

	}

	void Scream3()
	{
		if (m < 3) {
			m++;
			HugZom.GetComponent<Animator>().Play("Orlu");
			Invoke ("Scream3", 2);
		} else {
			Invoke ("Attack", 2);
		}
	}

	void Attack()
	{
		HugZom.GetComponent<Animator>().Play("Kill");
		HugZom.GetComponent<Animator>().applyRootMotion=false;

	}
	void Stop()
	{
		HugZom.GetComponent<Animator>().Play("Idle");
		Invoke("Scream2", 2);

	}

	bool a,b;
	void Fun1()
	{
		if (a) {
			i++;
			a = false;
			mk1 = Instantiate (Z1, p1, Z1.transform.rotation);
		}
	}

	void Fun2()
	{
		if (b) {
			j++;
			b = false;
			mk2 = Instantiate (Z2, p2, Z2.transform.rotation);
		}
	}
	bool A,B,C,D,E,F,G,H,I,J,lvl;

	void Update () {
		// A slot respawns 3 s after its clone is gone, only while HugZom exists, up to 10 times
		// each.
		if (mk1 == null && HugZom!=null && i < 10 && !a) {
			a = true;
			Invoke ("Fun1" , 3);
		}

		if (mk2 == null && HugZom!=null && j < 10 && !b) {
			b = true;
			Invoke ("Fun2", 3);

		}

		// Shield piece k (0 to 8) leaves only Health_Rings[k + 1] shown, e.g. piece 4 shows ring
		// 5; piece 9 hides them all. Both arrays need at least 10 entries.
		if (Boss_Sheild [0]==null && !A) {
			
			A = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [1].SetActive (true);
		}
		if (Boss_Sheild [1]==null && !B) {
			B = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [2].SetActive (true);
		}
		if (Boss_Sheild [2]==null && !C) {
			C = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [3].SetActive (true);
		}
		if (Boss_Sheild [3]==null && !D) {
			D = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [4].SetActive (true);
		}
		if (Boss_Sheild [4]==null && !E) {
			E = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [5].SetActive (true);
		}
		if (Boss_Sheild [5]==null && !F) {
			F = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [6].SetActive (true);
		}
		if (Boss_Sheild [6]==null && !G) {
			G = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [7].SetActive (true);
		}
		if (Boss_Sheild [7]==null && !H) {
			H = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [8].SetActive (true);
		}
		if (Boss_Sheild [8]==null && !I) {
			I = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
			Health_Rings [9].SetActive (true);
		}
		if (Boss_Sheild [9]==null && !J) {
			J = true;
			for (int i = 0; i < Health_Rings.Length; i++) {
				Health_Rings [i].SetActive (false);
			}
		}

		// Spawn counts are not part of this check; once HugZom is gone no new spawn is scheduled.
		if (HugZom == null && mk1 == null && mk2 == null && !lvl) {
			lvl = true;
			Invoke ("Result", 1);
		}

	}

	void Result()
	{
		PlayerPrefs.SetInt("Mission_Coins", 1400);
		PlayerPrefs.SetInt ("Kills", 22);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}
}
