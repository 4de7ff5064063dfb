/*
 * Runs a repeating throw attack. Start schedules Throw, and Update waits for the Throw animation
 * state before spawning a flesh object. Once that object is destroyed, Update shows the damage
 * screens, and FinalTouch calls Start again so the cycle repeats. use1 and use3 let each Update
 * step fire once per cycle, and the second throw opens the right door through Lev9script.
 */
using UnityEngine;

public class TumorZomScript : MonoBehaviour {

	public static TumorZomScript TumorzomscrptRefe;

	public GameObject Target;
	GameObject makeGob;
	float wait = 10f;

	public GameObject TumerFlesh;
	public GameObject TumorFleshPlace1;
	public GameObject Damagescreen1;
	public GameObject Damagescreen2;
	public GameObject DamageFinal;

	bool use1;
	bool use2;
	bool use3;
	int Throwscount;

	void Start () {
	
			TumorzomscrptRefe = this;

		Invoke ("Throw", 10f);   

	}

	void Update () {

					if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName( "Throw")&& use1 == true ) {
				
							use1 = false;
							Invoke ("TumerOnFace", 0.9f);
						
		}

		// makeGob tests as null only after FaceHit has destroyed it, about 1.4 seconds after the
		// spawn.
		if (use3 == true && makeGob == null ) {
			
			use3 = false;
			Damagescreen1.SetActive (true);
			Damagescreen2.SetActive (true);
			Invoke ("FinalTouch", 1f);
			
			
		}

		}

	void FinalTouch () {
		
		DamageFinal.SetActive (true);
		
			
		Invoke ("Start", 1f);
		wait = 5f;
		
		
	}

	void TumerOnFace () {

		makeGob = Instantiate (TumerFlesh, TumorFleshPlace1.transform.position, Quaternion.identity);
		
		use3 = true;
		
		Invoke ("FaceHit", 1.4f);
		
		
	}
	
	void FaceHit () {
		
		Destroy (makeGob);
		
	}





	void Throw () {

				Throwscount++;			

		gameObject.GetComponent<Animator>().Play("Throw");
				use1 = true;
		
		// Throwscount only grows, so this branch runs on the second throw alone.
		if (Throwscount == 2) {
			
			Lev9script.Lev9Scriref.DoorRight.GetComponent<Animator> ().enabled = true;
			Lev9script.Lev9Scriref.permission = true;
			Invoke ("Come", 0.5f);
			
		}
		
		
				
				 
		
		}

	void Come () {
		
		gameObject.GetComponent<Animator>().Play("Walk");
		

	}



}
