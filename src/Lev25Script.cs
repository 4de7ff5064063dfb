/*
 * Runs a timed wave through chained Invoke calls: a small door opens at 3 s, copies of zombie1 and
 * zombie2 appear at 4 s, and the huge zombie is shown at 15 s and told to walk 10 s later. Update
 * respawns each copy at its cached start spot whenever it is gone while flag a is set, and ends
 * the level once all three are gone.
 */
using UnityEngine;

public class Lev25Script : MonoBehaviour {

	public GameObject zombie1,zombie2,Hugzombie,Door_Open_small_Reference,main_door_open,Main_Door_UnderDoor;

	GameObject MakeGob1,MakeGob2;

	private Vector3 p1,p2;
	int i,j;

	bool a,b,c,l;

	void Start () 
	{
		Invoke("Door_Open_Small",3);

		// Cached once so every respawn reuses the originals' starting spots.
		p1 = zombie1.transform.position;
		p2 = zombie2.transform.position;

		Invoke("ShetterHugeZombie",15);
	}

	void ShetterHugeZombie()
	{
		a = false;
		Hugzombie.SetActive(true);
		Main_Door_UnderDoor.GetComponent<Animation>().enabled = false;
		main_door_open.GetComponent<Animator>().enabled = true;
		Invoke ("Attck_Zom" , 10);

	}
	void Attck_Zom()
	{
		Hugzombie.GetComponent<Animator>().Play("Walk");
		Invoke ("Oncondition" , 15.9f);
	}
	void Oncondition()
	{
		c = true;
	}

	void Door_Open_Small()
	{
		Door_Open_small_Reference.GetComponent<Animation>().Play();
		Invoke("Zombies_Attack",1);
	}
	void Zombies_Attack()
	{
		a = true;
		MakeGob1 = Instantiate (zombie1, p1, zombie1.transform.rotation);
		MakeGob2 = Instantiate (zombie2, p2, zombie2.transform.rotation);
	}

	 void z1()
	{
		MakeGob1 = Instantiate (zombie1, p1, zombie1.transform.rotation);
	}
	void z2()
	{
		MakeGob2 = Instantiate (zombie2, p2, zombie2.transform.rotation);
	}
	void Update () 
	{
		if (a) {
			if (MakeGob1 == null) {
				z1 ();
			}
			if (MakeGob2 == null) {
				z2 ();
			}
		}

		// From 40.9 s on, respawning continues only while Hugzombie still exists; Unity's null
		// check is also true for destroyed objects.
		if (c) {
			if (c && Hugzombie != null) {
				a = true;

			} else {
				a = false;

			}
		}




		if (MakeGob1 == null && MakeGob2 == null && Hugzombie == null && !l) {
			Invoke ("Result", 1);
			l = true;
		}

	}

	void Result ()
	{
		PlayerPrefs.SetInt("Mission_Coins", 750);
		PlayerPrefs.SetInt ("Kills", 15);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}

}
