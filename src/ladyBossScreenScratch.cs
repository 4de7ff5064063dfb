/*
 * While this Animator is in Kill or GetUp, shows a random on-screen scratch and the blood screen
 * every two seconds.
 */
using UnityEngine;

public class ladyBossScreenScratch : MonoBehaviour {
	
	public int randomVal;
	private bool wait;

	// Update is called once per frame
	void Update () {

		if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill") || 
		   gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("GetUp")){
			if(!wait){
				wait = true;
				// wait stays true until Scratches runs, so the Update calls in between schedule
				// nothing more.
				Invoke("Scratches",2f);

			}
	
		}
	
	}
	void Scratches(){
	// Using the array's Length lets the index reach any entry.
	randomVal = Random.Range(0,ScreenScratches.ScreenscratchReference.Zombie_Scratch_Pos_OnScreen.Length);
    ScreenScratches.ScreenscratchReference.Zombie_Scratch_Pos_OnScreen[randomVal].SetActive(true);
	ScreenScratches.ScreenscratchReference.blood_Screen.SetActive(true);
	wait = false;
	}
}
