/*
 * Runs a lift level across two floors. Start opens the lift doors after 1.5 s. Update then refills
 * seven spawn slots, F1 to F7, on their own delays until each has spawned twice and all seven
 * enemies are gone. That closes the gate by swapping the real doors for dummies, and 4 s later the
 * player rides up, parented to the animated lift. At the top, Floor2 restores the doors and player
 * control and starts the upper wave, F8 to F11, which leads to Boss; once zom12 reads null, Result
 * is scheduled.
 */
using UnityEngine;

public class Lev8Script : MonoBehaviour {


	public GameObject Lift;

	public GameObject LiftGate;

	public GameObject LeftDoor;

	public GameObject RightDoor;


	public GameObject DummyRightDoor;

	public GameObject DummyLeftDoor;

	public GameObject DummyGate;


	public GameObject zom1;

	public GameObject zom2;

	public GameObject zom3;

	public GameObject zom4;

	public GameObject zom5;

	public GameObject zom6;

	public GameObject zom7;

	public GameObject zom8;

	public GameObject zom9;

	public GameObject zom10;

	public GameObject zom11;

	public GameObject zom12;


	GameObject g1;
	
	GameObject g2;
	
	GameObject g3;
	
	GameObject g4;

	GameObject g5;
	
	GameObject g6;

	GameObject g7;

	GameObject g8;
	
	GameObject g9;
	
	GameObject g10;
	
	GameObject g11;

	GameObject g12;





	public GameObject PlayerMain;

	public Vector3 spawnpos1;

	public Vector3 spawnpos2;


	/// <summary>
	/// a opens F1, b opens F2, and so on up to k for F11. Each spawn method clears its own flag, so
	/// one scheduled call spawns at most once.
	/// </summary>
	bool a;

	bool b;


	bool c;


	bool d;

	bool e;

	bool f;

	bool g;


	bool h;

	bool i;

	bool j;

	bool k;

	bool l;





	bool LiftOpen;


	bool Conv;

	bool gateClosed;

	bool Attack2;


	bool final;

	bool lvl;


    /// <summary>
    /// Spawn counts per slot. After Floor2 resets them, F8 to F11 count into X1 to X4.
    /// </summary>
    int X1;

    int X2;

    int X3;

    int X4;

    int X5;

    int X6;

    int X7;



	public Vector3 Upspwan1;
	
	public Vector3 upspawan2;

	void Start () {
	
		// Once detached, the lift no longer moves with this object's former parent; Update tests
		// its world y.
		Lift.gameObject.transform.parent = null;


		Invoke("LiftOpenD", 1.5f);
				




				a = true;
				
				b = true;

				c = true;
				
				d = true;
				
				e = true;
				
				f = true;

				g = true;



				
	
	}




	void LiftOpenD()
	{
		
		LeftDoor.GetComponent<Animator>().enabled = true;
		
		RightDoor.GetComponent<Animator>().enabled = true;


		LiftOpen = true;

		
	}





	void F1()
	{
		
		if (a)
		{
			
			a = false;
			
			X1++;
			
			
			g1 = Instantiate (zom1, spawnpos1, Quaternion.identity);

			
			
		}
		
		
	}
	
	
	
	void F2()
	{
		
		
		
		if (b)
		{
			
			b = false;
			
			X2++;
			
			
			g2 = Instantiate (zom2, spawnpos1, Quaternion.identity);
			
		}
	}
	
	
	void F3()
	{
		
		
		if (c)
		{
			
			c = false;
			
			X3++;
			
			
			g3 = Instantiate (zom3, spawnpos1, Quaternion.LookRotation (Vector3.right));
			
		}

	}
	
	
	
	void F4()
	{


		if (d)
		{
			
			d = false;
			
			X4++;
			
			
			g4 = Instantiate (zom4, spawnpos2, Quaternion.LookRotation (Vector3.right));

			
			
		}
		
		
	}
	
	
	
	void F5()
	{
		
		
		if (e)
		{
			
			e = false;
			
			X5++;
			
			
			g5 = Instantiate (zom5, spawnpos2, Quaternion.LookRotation (Vector3.right));
			
			
			
		}
		
		
	}
	
	void F6()
	{
		
		
		
		if (f)
		{
			
			f = false;
			
			X6++;
			
			
			g6 = Instantiate (zom6, spawnpos2, Quaternion.identity);

			
		}
		
	}


	void F7()
	{
		
		
		if (g)
		{
			
			g = false;
			
			X7++;
			
			
			g7 = Instantiate (zom7, spawnpos2, Quaternion.identity);

			
			
		}
		
		
		
		
	}


	void F8()
	{
		
		if (h)
		{
			
			h = false;
			
			X1++;
			
			
			g8 = Instantiate (zom8, Upspwan1, Quaternion.identity);
			
			
			
		}

	}
	
	
	
	void F9()
	{
		
		
		if (i)
		{
			
			i = false;
			
			X2++;
			
			
			g9 = Instantiate (zom9, Upspwan1, Quaternion.LookRotation (Vector3.right));
			
		}
	}
	
	
	
	void F10()
	{


		if (j)
		{
			
			j = false;
			
			X3++;
			
			
			g10 = Instantiate (zom10, upspawan2, Quaternion.identity);
			
			
			
		}

		
		
		
	}
	
	
	
	void F11()
	{
		
		
		if (k)
		{
			
			k = false;
			
			X4++;
			
			
			g11 = Instantiate (zom11, upspawan2, Quaternion.identity);

		
		}
		
		
		
	}



	void CloseGate()
	{
		
		if(!gateClosed)
		{

			
			// The animators are stopped and the real doors are hidden in favour of the dummy
			// doors. Floor2 later hides the dummies again.
			LeftDoor.GetComponent<Animator>().enabled = false;
			
			RightDoor.GetComponent<Animator>().enabled = false;


			LeftDoor.SetActive(false);

			RightDoor.SetActive(false);


			DummyLeftDoor.SetActive(true);
			
			DummyRightDoor.SetActive(true);


			Invoke("LiftUp", 4f);
			

			gateClosed = true;

			
		}

		
	}


    void gate()
        {



        }




    void LiftUp()
	{


		// Liftstart hands the player over before it is parented, so the lift animation carries the
		// player until Floor2 unparents it.
		PlayerMain.GetComponent<LevOnePlayer>().Liftstart();
		

		PlayerMain.transform.parent = Lift.transform;

		
		Lift.GetComponent<Animator>().enabled = true;


		
	}


		void LiftDorrs()
		{



		}




	void Update () {



        

		if (LiftOpen && !Attack2)
		{
            // Delays differ per slot: for example, F5 fires 3 s and F2 fires 25 s after its slot
            // empties.
            if (g1 == null && X1 < 2 && !IsInvoking("F1"))
            {

                a = true;
                Invoke("F1", 8f);

            }

            if (g2 == null && X2 < 2 && !IsInvoking("F2"))
            {


                b = true;
                Invoke("F2", 25f);

            }

            if (g3 == null && X3 < 2 && !IsInvoking("F3"))
            {


                c = true;
                Invoke("F3", 15f);

            }

            if (g4 == null && X4 < 2 && !IsInvoking("F4"))
            {


                d = true;
                Invoke("F4", 20f);

            }

            if (g5 == null && X5 < 2 && !IsInvoking("F5"))
            {

                e = true;
                Invoke("F5", 3f);

            }

            if (g6 == null && X6 < 2 && !IsInvoking("F6"))
            {

                f = true;
                Invoke("F6", 12f);

            }

            if (g7 == null && X7 < 2 && !IsInvoking("F7"))
            {

                g = true;
                Invoke("F7", 18f);

            }

            // This stays true on later frames and reschedules CloseGate each time; gateClosed
            // makes only the first call act.
            if (X1 == 2 && X2 == 2 && X3 == 2 && X4 == 2 && X5 == 2 && X6 == 2 && X7 == 2 && g1 == null && g2 == null && g3 == null && g4 == null && g5 == null && g6 == null && g7 == null)
            {

                Invoke("CloseGate", 2f);

                
            }
            




        }


		

		// Fires once, when the lift's world y is within 0.01 of 32.96. For example, 32.955 passes
		// and 32.94 does not; Conv stops repeats.
		if(Mathf.Abs(Lift.transform.position.y - 32.96f) < 0.01f && !Conv)
		{


			Conv = true;

			
			
			LeftDoor.SetActive(true);
			
			RightDoor.SetActive(true);


			Invoke("Floor2", 1.5f);

		}




        if(Attack2)
        {

            if (g8 == null && X1 < 2)
            {

                h = true;
                Invoke("F8", 0f);

            }

            if (g9 == null && X2 < 2 && !IsInvoking("F9"))
            {


                i = true;
                Invoke("F9", 10f);

            }

            if (g10 == null && X3 < 2 && !IsInvoking("F10"))
            {


                j = true;
                Invoke("F10", 15f);

            }

            if (g11 == null && X4 < 2 && !IsInvoking("F11"))
            {


                k = true;
                Invoke("F11", 5f);

            }

            if (zom12 == null && !lvl)
            {

                lvl = true;
                Invoke("Result", 1f);

            }

            // Once met, this stays true, so Boss is scheduled on every later frame; final lets
            // only the first Boss call act.
            if (X1 == 2 && X2 == 2 && X3 == 2 && X4 == 2 && g8 == null && g9 == null && g10 == null && g11 == null)
            {

                Invoke("Boss", 4f);

            }

        }
		

	}



	void Result()
	{
		
		PlayerPrefs.SetInt("Mission_Coins", 350);
		
		PlayerPrefs.SetInt("Kills", 22);
		
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
		
		
	}




	void Boss()
	{


		if (!final)
		{
			final = true;

			h = true;
			
			i = true;
			
			j = true;
			
			k = true;
			

			// zom12 is activated here. When it is later destroyed, the zom12 == null test in
			// Update schedules Result once, guarded by lvl.
			zom12.SetActive(true);
			
			Invoke("F11", 5f);
			
			Invoke("F10", 15f);
			
			Invoke("F9", 10f);
			
			Invoke("F8", 0f);
			
		}

	}




	void Floor2()
	{
	
		LeftDoor.GetComponent<Animator>().enabled = true;
		
		RightDoor.GetComponent<Animator>().enabled = true;

		

		DummyLeftDoor.SetActive(false);
		
		DummyRightDoor.SetActive(false);


		PlayerMain.GetComponent<LevOnePlayer>().LiftStop();

		PlayerMain.transform.parent = null;


		// Setting Attack2 ends the lower-floor branch of Update for good and starts the upper one.
		Attack2 = true;



		h = true;
		
		i = true;
		
		j = true;
		
		k = true;


		// Zeroing the counters lets the upper wave, which counts into X1 to X4, start its caps
		// from scratch.
		X1 = 0;
		X2 = 0;
		X3 = 0;
		X4 = 0;
		X5 = 0;


	}




}
