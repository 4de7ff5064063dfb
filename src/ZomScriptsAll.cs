/*
 * Repeats a scratch-and-attack cycle while this object's Animator is in the Kill state. The
 * scratch flag lets only one cycle run at a time. The cycle shows a random on-screen scratch and
 * the blood overlays after Scratch_Cmg_Speed, then replays Kill after Attack_speed and clears the
 * flag.
 */
using UnityEngine;

public class ZomScriptsAll : MonoBehaviour {

	private bool scratch;
	private int randomVal;
 
	public float Scratch_Cmg_Speed = 0.5f;
	public float Attack_speed = 0.9f;

	void Update () {
	
		if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill")){
			
			QueueScratch();
		}
	}

	//below Functions or methods are for Screen UI Screatches positions

	void QueueScratch(){
		if(!scratch){
			scratch = true;
			Invoke("ScratchS",Scratch_Cmg_Speed);
		}   
	}
	void ScratchS(){
		// An int Range excludes 13, so the index runs 0 to 12, and Zombie_Scratch_Pos_OnScreen
		// needs at least 13 entries.
		randomVal = Random.Range(0,13);
		ScreenScratches.ScreenscratchReference.Zombie_Scratch_Pos_OnScreen[randomVal].SetActive(true);
		ScreenScratches.ScreenscratchReference.blood_Screen.SetActive(true);
		ScreenScratches.ScreenscratchReference.BloodScreen_Effect_Alpha1.SetActive(true);
		ScreenScratches.ScreenscratchReference.BloodScreen_Effect_Alpha2.SetActive(true);
		Invoke("Attack",Attack_speed);
	}
	void Attack(){
		gameObject.GetComponent<Animator> ().Play ("Kill");
		scratch = false;
	}
}
