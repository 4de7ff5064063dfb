/*
 * Runs a door-gated level. Start unparents the doors and tumor objects, publishes the static
 * reference and opens the left door after 1.5 s. Update refills a left and a right spawn slot
 * every Wait seconds until each has spawned four times. The third left spawn opens the straight
 * door and activates ZombieTumor, and destroying the tumor opens the right door and grants
 * permission for right spawns. Result runs once after everything is cleared.
 */
using UnityEngine;

public class Lev9script : MonoBehaviour {


	public static Lev9script Lev9Scriref;

	public GameObject TumerFlesh;

	public GameObject ZombieTumor;


	bool use3;

	bool use4;

	int u;

	int v;


	public GameObject MakeGob1;

	public GameObject MakeGob2;


	public GameObject DoorLeft;

	public GameObject Doorstraight;

	public GameObject DoorRight;


	public GameObject Zom1Prefab;



	public GameObject Zom2prefab;


	public Vector3 LeftPlace;


	public Vector3 rightplace;

	public bool permission;




	public bool Once;

	public bool l;

	float Wait = 2;


	void Start () {


		TumerFlesh.transform.parent = null;

		ZombieTumor.transform.parent = null;

		DoorLeft.transform.parent = null;

		Doorstraight.transform.parent = null;

		DoorRight.transform.parent = null;

	
		Lev9Scriref = this;

		Invoke("DL", 1.5f);
	}
	
	void DL()
	{

		DoorLeft.GetComponent<Animator>().enabled = true;

		
	}


    void Zom1()
	{

		if (use3)
		{

			use3 = false;
            u++;
			
			MakeGob1 = Instantiate(Zom1Prefab, LeftPlace, Quaternion.identity );


		}



		// u equals 3 only right after the third spawn, because the fourth call raises it to 4
		// first, so this block runs once.
		if(u == 3)
		{



			Doorstraight.GetComponent<Animator>().enabled = true;

			
			ZombieTumor.SetActive(true);

            
		}

		
	}




	public void Zom2()
	{

		// Right spawns wait for permission, which Update sets once ZombieTumor is destroyed.
		if (permission && use4)
		{

			use4 = false;

			v++;
			
			MakeGob2 = Instantiate(Zom2prefab, rightplace, Quaternion.identity );
			

		}

		
	}




	void Result()
	{
		
		PlayerPrefs.SetInt("Mission_Coins", 150);
		
		PlayerPrefs.SetInt("Kills", 9);
		
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
		
		
	}


    void Update () {
	
		if(MakeGob1 == null && u < 4 && !IsInvoking("Zom1"))
		{

			
			Invoke("Zom1", Wait);

			
			use3 = true;
			
		}



		if(MakeGob2 == null && v < 4 && !IsInvoking("Zom2"))
		{
			
			Invoke("Zom2", Wait);
			
			
			use4 = true;
			

		}


		if(v == 4 && u == 4 && ZombieTumor == null && MakeGob1 == null && MakeGob2 == null && !l)
		{

			l = true;

			Invoke("Result", 1f);

		}


		if(ZombieTumor.gameObject == null && !Once)
		{

			Once = true;

			
			DoorRight.GetComponent<Animator>().enabled = true;
			
			
			permission = true;

		}
		
	}



}
