/*
 * Runs a four-lane level. Each lane's spawn method alternates between two prefabs, placing each
 * copy at its prefab's position facing left, for three spawns in all. Update calls a lane's method
 * whenever that lane's last enemy is gone and its flag is clear. Once all four lanes have spawned
 * three times and are empty, Update schedules Result.
 */
using UnityEngine;

public class LevFivescript : MonoBehaviour {

	public GameObject zom1;

	public GameObject zom2;

	public GameObject zom3;

	public GameObject zom4;

	public GameObject zom5;

	public GameObject zom6;

	public GameObject zom7;

	public GameObject zom8;

	GameObject makegob1;

	GameObject makegob2;

	GameObject makegob3;

	GameObject makegob4;

	int a;

	int b;

	int c;


	int d;

	bool l;

	bool x;

	bool y;

	bool z;


		bool k;












	int i1;

	int i2;

	int i3;
	
	int i4;


	// Use this for initialization
	void Start () {
	
	}


	void Insz1()
	{
		
		if(a < 3)
		{
			
			
			a++;

			// i1 alternates between 0 and 1, so the lane spawns zom1, zom5, zom1 as a goes 1, 2,
			// 3.
			if(i1 == 0)
			{

				i1 = 1;
				makegob1 = Instantiate (zom1, zom1.transform.position, Quaternion.LookRotation (Vector3.left));
				
			}

		
			else
			{

				i1 = 0;
				makegob1 = Instantiate (zom5, zom5.transform.position, Quaternion.LookRotation (Vector3.left));
			}



			// Clearing x lets Update call this lane again after this enemy dies.
			x = false;



		}



		else
		{



			// A fourth call, made after the third enemy dies, finds a at 3 and leaves x true, so
			// the lane gets no further calls.
			i1 = 2;

		}
		
		
		
	}
	
	
	
	void Insz2()
	{
		
		if(b < 3)
		{
			
			b++;

			
			if(i2 == 0)
			{
				
				i2 = 1;
				makegob2 = Instantiate (zom2, zom2.transform.position, Quaternion.LookRotation (Vector3.left));
				
			}
			
			
			else
			{
				
				i2 = 0;
				makegob2 = Instantiate (zom6, zom6.transform.position, Quaternion.LookRotation (Vector3.left));
			}

			
			y = false;
			
			
		}



		else
        {

            
            
            i2 = 2;
            
            
            
        }
		
		
	}
	
	
	
	
	void Insz3()
	{


		
		if(c < 3)
		{
			
			
			c++;
			
			
			if(i3 == 0)
			{
				
				i3 = 1;
				
				makegob3 = Instantiate (zom3, zom3.transform.position, Quaternion.LookRotation (Vector3.left));
				
			}
			
			
			else
			{
				
				i3 = 0;
				
				makegob3 = Instantiate (zom7, zom7.transform.position, Quaternion.LookRotation (Vector3.left));
			}

			
			z = false;
		}


		else
		{



			i3 = 2;

		}
		
		
		
	}
	
	
	
	void Insz4()
	{
		
		if(d < 3)
		{
			
			d++;
			
			
			if(i4 == 0)
			{
				
				i4 = 1;
				
				makegob4 = Instantiate (zom4, zom4.transform.position, Quaternion.LookRotation (Vector3.left));
				
			}
			
			
			else
			{
				
				i4 = 0;
				
				makegob4 = Instantiate (zom8, zom8.transform.position, Quaternion.LookRotation (Vector3.left));
			}
			
			
			k = false;
		}


		else
		{
			
			
		
			i4 = 2;
			
		}
		
		
		
	}


	void Result()
	{

		PlayerPrefs.SetInt("Mission_Coins", 650);
		
		PlayerPrefs.SetInt("Kills", 12);
		
		Level_Cmp_script.levelcmp_ref.Display_Scrore();


	}



	// Update is called once per frame
	void Update () {


		


		// x is set before the zero-delay call runs, so the frames in which makegob1 is still null
		// add no second call.
		if(makegob1 == null && !x)
		{


			x = true;


			Invoke("Insz1", 0f);



			

		}






		if(makegob2 == null && !y)
		{



			y = true;
			
			
			Invoke("Insz2", 0f);
			
			
			
			
			
		}



		if(makegob3 == null && !z)
		{






			z = true;
			
			
			Invoke("Insz3", 0f);
			
			
			
			
			
		}


		if(makegob4 == null && !k)
		{






			k = true;
			
			
			Invoke("Insz4", 0f);
			
			
			
			
			
		}

		
		// l keeps Result from being scheduled again on later frames.
		if(a == 3 && b == 3 && c == 3 && d == 3 && makegob1 == null && makegob2 == null && makegob3 == null && makegob4 == null && !l)
		{



			l = true;

            
            Invoke("Result", 1f);









		}



	}


}
