/*
 * While this object's Animator is in Kill, shows a random on-screen scratch and the blood screen
 * from ScreenScratches every 1.5 s; the scratch flag allows only one pending ScratchS, and
 * ScratchS clears it.
 */
using UnityEngine;

public class BossAttackscreen : MonoBehaviour {

	bool scratch;
	int randomVal;
	void Update () {
		
		if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Kill"))
		{
			QueueScratch();
		}
	
	}
	
	void QueueScratch()
	{
		if(!scratch)
		{
			
			scratch = true;
			Invoke ("ScratchS", 1.5f);
			
		}
	}

	void ScratchS()
	{
		randomVal = Random.Range (0, ScreenScratches.ScreenscratchReference.Zombie_Scratch_Pos_OnScreen.Length);
		ScreenScratches.ScreenscratchReference.Zombie_Scratch_Pos_OnScreen [randomVal].SetActive (true);
		ScreenScratches.ScreenscratchReference.blood_Screen.SetActive (true);
		scratch=false;
	}
}
