/*
 * Spawns three zombie types at random spawn points, up to three of each, and ends the level as won
 * or failed. WaitUpdate respawns a type after its instance is destroyed. A zombie entering this
 * trigger is put in its Kill state, and one still in Kill 5 s after Update sees it fails the level
 * through Decrease_. When all nine have been spawned and are gone, TurnGo, Out, LevelCmp and
 * Result run as a timed chain that ends on the score screen.
 */
using UnityEngine;

public class AttckMe : MonoBehaviour {

	public GameObject Zom1;
	public GameObject Zom2;
	public GameObject Zom3;
	public GameObject Level_Fail_Screen;
	public GameObject[] Spawnpositins;
	public GameObject makegob1;
	public GameObject makegob2;
	public GameObject makegob3;
	MonoBehaviour jsscript;
	public GameObject door;
	/// <summary>
	/// A, B and C are set when WaitUpdate finds an instance gone and are cleared by each
	/// InstanceZom, so one destroyed instance queues only one respawn.
	/// </summary>
	bool A;
	bool B;
	// Zom3's first spawn is Start's, at 5 s: WaitUpdate, which runs from 3 s, leaves it to that.
	bool C = true;
	bool Once;
	bool l;
	/// <summary>
	/// i, j and k count respawns, at most 2 per type; x, y and z count spawns, at most 3 per type.
	/// </summary>
	int i = 0;
	int j = 0;
	int k = 0;
	int x = 0; int y = 0; int z = 0;
	float milli;
	float sec;
	public GameObject Health;
	// Use this for initialization
	void Start () {

		jsscript = GetComponent("WaypointMover") as MonoBehaviour;
		Invoke ("InstanceZom1", 3f);
		Invoke ("InstanceZom2", 1f);
		Invoke ("InstanceZom3", 5f);
	
	}

	void OnTriggerEnter (Collider other)
	{
		if(other.tag=="Zom")
		{
			other.GetComponent<EnemyAttack>().enabled = false;
			other.GetComponent<Animator>().Play("Kill");
		
		}
	
	}

	void InstanceZom1()
	{
	
		makegob1 = Instantiate(Zom1, Spawnpositins[Random.Range(0,Spawnpositins.Length)].gameObject.transform.position,Quaternion.identity);
		A=false;
		x++;
	
	}

	void InstanceZom2()
	{

		makegob2 = Instantiate(Zom2, Spawnpositins[Random.Range(0,Spawnpositins.Length)].transform.position,Quaternion.identity);
		B=false;
		y++;

	}


	void InstanceZom3()
	{
		
		makegob3 = Instantiate(Zom3, Spawnpositins[Random.Range(0,Spawnpositins.Length)].transform.position,Quaternion.identity);
		C=false;
		z++;

	}


	// Update is called once per frame
	void Update () {
		// Each frame queues another WaitUpdate 3 s ahead, so from about 3 s onward it runs roughly
		// every frame.
		Invoke ("WaitUpdate", 3f);
		{
			if(x==3 && y==3 && z==3)
			{
			// Destroyed zombies compare equal to null. l stops the win chain from starting twice.
			if(makegob1==null && makegob2==null && makegob3==null && !l)
		     	{          
			    l = true;
		     	gameObject.transform.eulerAngles=new Vector3(0f,5f,0f);
			    Invoke ("TurnGo", 0f);
			    }
			
			}
		}

		if(makegob1!=null)
		{
			if(makegob1.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))
			{
				// Decrease_ checks the Kill states again when it runs, so the level fails only if
				// a zombie is in Kill at that moment too.
				Invoke("Decrease_",5f);
			}
		}

		if(makegob2!=null)
		{
			if(makegob2.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))
			{
				Invoke("Decrease_",5f);
			}
		}

		if(makegob3!=null)
		{
			if(makegob3.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))
			{
				Invoke("Decrease_",5f);
			}
		}

		
	}
	
	void Decrease_()
	{
		if(!Once)
		{
			if((makegob1!=null && makegob1.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))||(makegob2!=null && makegob2.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))||(makegob3!=null && makegob3.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))) 
			{
			Health.SetActive(false);
			Once=true;
			gameObject.GetComponent<Animator>().Play("Dead");
			print("Level_Fail");
			Level_Fail_Screen.SetActive(true);
		}
	
		}
	 }
	void WaitUpdate()
	{
		
		if(makegob1==null && !A)
		{
			A=true;
			// This allows two respawns, so three spawns per type. For example, Zom1 spawns at 3 s
			// (x=1), then each destruction gives i=1, x=2 and then i=2, x=3. After that the flag
			// stays set and Zom1 no longer spawns.
			if(i<2)
			{
			      i++;
			      Invoke ("InstanceZom1", 0f);
			}
		}
		if(makegob2==null && !B)
		{
			B=true;
			if(j<2)
			{
				j++;
				Invoke ("InstanceZom2", 0f);
			}
		}
		if(makegob3==null && !C)
		{
			C=true;
			if(k<2)
			{
				k++;
				Invoke ("InstanceZom3", 0f);
			}
		}
		
	}
	void TurnGo()
	{
		// jsscript is the WaypointMover component found in Start. Out opens the door 4 s after
		// this, and Result shows the score 4 s after the door.
		jsscript.enabled=true;
		gameObject.GetComponent<Animator>().Play("Go");
		Invoke ("Out", 4f);
	}

	void Out()
	{
		door.GetComponent<Animator>().enabled=true;
		Invoke ("LevelCmp", 1f);
	}
	
	void LevelCmp()
	{
		Invoke ("Result", 3f);
	}
	
	void Result()
	{
		PlayerPrefs.SetInt ("Mission_Coins", 600);
		PlayerPrefs.SetInt ("Kills", 9);
		Level_Cmp_script.levelcmp_ref.Display_Scrore ();
			
	}
	
}
