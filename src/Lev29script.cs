/*
 * Plays a timed convoy and then a zombie wave. NormalBuses shows Normal_Buses 0 to 3 at 3, 5, 7
 * and 9 s, and Call_Busses shows Buses 0 to 3 at 12, 15, 18 and 21 s, after which check turns on
 * at 23 s and the normal buses are hidden at 24 s. Update then keeps five slots filled, each
 * spawning at most three times, and Result runs once all 15 spawns have happened and every clone
 * is gone.
 */
using UnityEngine;

public class Lev29script : MonoBehaviour {

	public GameObject[] Buses,Normal_Buses;
	GameObject Makegob1,Makegob2,Makegob3,Makegob4,Makegob5;
	int i,j,p,q,r,s,t;
	public GameObject z1,z2,z3,z4,Z5;
	bool check;

	Vector3 p1,p2,p3,p4,p5;
	bool a,b,c,d,e;
	bool l;

	void Start () {
		Invoke ("NormalBuses", 3);

		p1 = z1.transform.position;
		p2 = z2.transform.position;
		p3 = z3.transform.position;
		p4 = z4.transform.position;
		p5 = Z5.transform.position;
	}

	void Stop_normalBuses()
	{
		for (int i = 0; i < Normal_Buses.Length; i++) {

			Normal_Buses [i].SetActive (false);

		}
	}

	void NormalBuses()
	{
		if (j == 0) {
			Normal_Buses [j].SetActive (true);
		} else if (j == 1) {
			Normal_Buses [j].SetActive (true);
		} else if (j == 2) {
			Normal_Buses [j].SetActive (true);
		} else if (j == 3) {
			Normal_Buses [j].SetActive (true);
			Invoke ("Call_Busses", 3);
		}
		// j is incremented after scheduling, so a fifth call at 11 s finds j == 4 and ends the
		// chain; Call_Busses stops the same way at i == 4.
		if (j < 4) {
			Invoke ("NormalBuses", 2);
			j++;
		}
	}

	void Call_Zombies()
	{

		check = true;
	}

	void Call_Busses()
	{
		if (i == 0) {
			Buses [i].SetActive (true);
		} else if (i == 1) {
			Buses [i].SetActive (true);
		} else if (i == 2) {
			Buses [i].SetActive (true);

		} else if (i == 3) {
			Buses [3].SetActive (true);
			Invoke ("Stop_normalBuses", 3);

			Invoke ("Call_Zombies", 2);
		}

		if (i < 4) {
			Invoke ("Call_Busses", 3);
			i++;
		}


	}


	void F1()
	{
		if (a) {
			a = false;
			Makegob1 = Instantiate (z1, p1, z1.transform.rotation);
			p++;
		}
	}

	void F2()
	{
		if (b) {
			b = false;
			Makegob2 = Instantiate (z2, p2, z2.transform.rotation);
			q++;
		}
	}

	void F3()
	{
		if (c) {
			c = false;
			Makegob3 = Instantiate (z3, p3, z3.transform.rotation);
			r++;
		}
	}

	void F4()
	{
		if (d) {
			d = false;
			Makegob4 = Instantiate (z4, p4, z4.transform.rotation);
			s++;
		}
	}

	void F5()
	{
		if (e) {
			e = false;
			Makegob5 = Instantiate (Z5, p5, Z5.transform.rotation);
			t++;
		}
	}

	void Update () {
		if (check) {
			// Each flag a to e keeps one spawn pending per slot and is cleared by the matching F
			// method when it runs.
			if (Makegob1 == null && p < 3 && !a) {
				a = true;
				Invoke ("F1", 0);
			}

			if (Makegob2 == null && q < 3 && !b) {
				b = true;
				Invoke ("F2", 0);
			}
			if (Makegob3 == null && r < 3 && !c) {
				c = true;
				Invoke ("F3", 0);
			}

			if (Makegob4 == null && s < 3 && !d) {
				d = true;
				Invoke ("F4", 0);
			}

			if (Makegob5 == null && t < 3 && !e) {
				e = true;
				Invoke ("F5", 0);
			}
		}

		if (p == 3 && q == 3 && r == 3 && s == 3 && t==3 && Makegob1==null && Makegob2==null && Makegob3==null && Makegob4==null && Makegob5==null && !l) 
		{
			l = true;
			Invoke ("Result", 1);
		}
	}
	void Result()
	{
		PlayerPrefs.SetInt("Mission_Coins", 800);
		PlayerPrefs.SetInt ("Kills", 15);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}
}
