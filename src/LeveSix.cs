/*
 * Activates four bosses in sequence: boss1 at start, boss2 after boss1 is destroyed, boss3 and
 * boss4 together after boss2, then Result once both are gone.
 */
using UnityEngine;

public class LeveSix : MonoBehaviour {

	bool l;

	public GameObject boss1;

	public GameObject boss2;

	public GameObject boss3;

	public GameObject boss4;
	
	void Start()
	{
		
		boss1.SetActive(true);

	}


	void Result()
	{
		
		PlayerPrefs.SetInt("Mission_Coins", 1450);
		
		PlayerPrefs.SetInt("Kills", 4);
		
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
		
		
	}

	
	void Update()
	{
		

		// This runs every frame while boss2 is alive; SetActive(true) on an already active object
		// changes nothing.
		if(boss1 == null && boss2 != null)
		{



			boss2.SetActive(true);
			

			
		}


		
		if(boss2 == null && boss3 != null && boss4 != null)
		{
			
			
			
			boss3.SetActive(true);

			boss4.SetActive(true);

			
			
		}

		
		
		if(boss3 == null && boss4 == null && !l)
		{


			l = true;
			

			Invoke("Result", 1f);



			
			
		}

		
	}





}
