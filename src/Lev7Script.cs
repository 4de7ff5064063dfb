/*
 * Runs a two-wave level on Invoke timers: Update schedules the spawn methods, each opened wait
 * flag lets one call spawn one enemy, and per-slot counters cap the spawns. Clearing the first
 * wave starts a timed chain, Front then Stop then Attack2, that moves the player through
 * LevOnePlayer, hands control back and opens the second wave. Clearing the second wave schedules
 * Result, which writes the rewards to PlayerPrefs and shows the score.
 */
using UnityEngine;

public class Lev7Script : MonoBehaviour {

	public GameObject zom1;

	public GameObject zom2;

	public GameObject zom3;

	public GameObject zom4;

	public GameObject zom5;


	public GameObject zom6;

	public GameObject gob1;

	public GameObject gob2;

	public GameObject gob3;

	public GameObject gob4;

	public GameObject gob5;

	public GameObject gob6;

	public GameObject gob7;



	public Vector3 v1;

	public Vector3 V11;


	public Vector3 v2;

	public Vector3 v3;


	int a;

	int b;
	
	int c;

	int x;

	int y;

	bool wait1;
	
	bool wait2;

	bool wait3;

	bool once;

	bool twice;

	bool Attack1;

	bool AttcakSecond;
	
	// Use this for initialization
	void Start () {


		// Invoke only schedules these calls, so the wait flags set below are already true when
		// they fire. While the calls are pending, IsInvoking also keeps Update from scheduling
		// duplicates.
		Invoke("f1", 4.5f);

		Invoke("f2", 0f);

		Invoke("f3", 2.1f);


		wait1 = true;

		wait2 = true;

		wait3 = true;

	}
	

	void f1()
	{
	
	
		if (wait1)
		{

			wait1 = false;
			a++;


			gob1 = Instantiate (zom1, v1, Quaternion.LookRotation (Vector3.back));

	}


	}


	void f2()
	{
		
		
		if (wait2)
		{
			
			wait2 = false;
			b++;
			
			
			gob2 = Instantiate (zom2, v1, Quaternion.identity);
			
		}
		
		
	}

	void f3()
	{
		
		if (wait3)
		{
			
			wait3 = false;
			c++;

			// x starts at 0, so the first f3 spawn is zom3 and the second is zom6.
			if(x == 0)
			{

				x = 1;
				gob3 = Instantiate (zom3, V11, Quaternion.identity);

			}

			else{

				x = 0;
				gob3 = Instantiate (zom6, V11, Quaternion.identity);
			}
            
			
		}
		
		
	}

	void f4()
	{
		
	
		if (wait1)
		{
			
			wait1 = false;
			a++;
			
			
			gob4 = Instantiate (zom4, v2, Quaternion.identity);
			
		}
		
		
	}

	void f5()
	{
		
		
		if (wait2)
		{
			
			wait2 = false;
			b++;
			
			
			gob5 = Instantiate (zom5, v2, Quaternion.LookRotation (Vector3.right));
			
		}
		
		
	}

	void f6()
	{
		
		if (wait3)
		{
			
			wait3 = false;
			c++;
			
			if(y == 0)
			{

				y = 1;
				gob6 = Instantiate (zom6, v3, Quaternion.identity);
				
			}
			
			else{

				y = 0;
				gob6 = Instantiate (zom3, v3, Quaternion.identity);

			}
            
			
		}
		
		
	}

	

	void Result()
	{

		PlayerPrefs.SetInt("Mission_Coins", 250);
		
		PlayerPrefs.SetInt("Kills", 9);

		Level_Cmp_script.levelcmp_ref.Display_Scrore();


	}




	// Update is called once per frame
	void Update () {
		


		if (!Attack1)
		{
			// gob1 reads null once its enemy is destroyed, so a slot refills only after its last
			// enemy dies, and stops when a reaches 2.
			if(gob1 == null && a < 2 && !IsInvoking("f1"))
			{


				wait1 = true;
				Invoke("f1", 2.5f);

			}

			if(gob2 == null && b < 2 && !IsInvoking("f2"))
			{


				wait2 = true;
				Invoke("f2", 1f);
				
			}
			
			if(gob3 == null && c < 2 && !IsInvoking("f3"))
			{


				wait3 = true;
				Invoke("f3", 1.5f);
				
			}
			
			if(a == 2 && b == 2 && c == 2 && gob1 == null && gob2 == null && gob3 == null && !once)
			{

				// With Attack1 set this branch stops, and Update does nothing until Attack2 sets
				// AttcakSecond.
				Attack1 = true;



				Invoke("Front", 2f);



				once = true;

				
			}



		}

		else if (AttcakSecond)
		{


			if(gob4 == null && a < 1 && !IsInvoking("f4"))
			{
				
				
				wait1 = true;
				Invoke("f4", 2.5f);
				
			}
			
			if(gob5 == null && b < 1 && !IsInvoking("f5"))
			{
				
				
				wait2 = true;
				Invoke("f5", 1f);
				
			}
			
			if(gob6 == null && c < 1 && !IsInvoking("f6"))
			{
				
				
				wait3 = true;
				Invoke("f6", 1.5f);
				
			}
			
			if(a == 1 && b == 1 && c == 1 && gob4 == null && gob5 == null && gob6 == null && !twice)
			{


				
				Invoke("Result", 1f);
				
				
				
				twice = true;
				
				
			}

			
		}
		
		

		
	
	}



	void Front()
	{
		
		GameObject.FindGameObjectWithTag("Player").GetComponent<LevOnePlayer>().Go();

		Invoke("Stop", 10);
	}



	void Stop()
	{
		
		GameObject.FindGameObjectWithTag("Player").GetComponent<LevOnePlayer>().Stop();

		Invoke("Attack2",3f);
	}



	void Attack2()
	{

		a = 0;
		b = 0;
		c = 0;



		// These spawns are not counted. With a, b and c at 0, Update refills each slot once more
		// through f4 to f6, giving two enemies per slot before the counts reach 1.
		gob4 = Instantiate (zom4, v2, Quaternion.identity);
		
		
		gob5 = Instantiate (zom5, v2, Quaternion.LookRotation (Vector3.right));

		gob6 = Instantiate (zom6, v3, Quaternion.identity);




		AttcakSecond = true;

		
	}




}
