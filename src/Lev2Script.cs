/*
 * On trigger entry, ZomToiletSit1 is shown while it exists; otherwise ZomToiletSit2 is shown once
 * and the player stopped after 1.65 s.
 */
using UnityEngine;

public class Lev2Script : MonoBehaviour {

	bool Search;
	bool bathroomone;

	void OnTriggerEnter(Collider other)
	{

		if (other.transform.tag == "Player" || other.name=="Trigger") {
			if (L2Script.l2Refe.ZomToiletSit1 != null) 
			{
				L2Script.l2Refe.ZomToiletSit1.SetActive (true);
			} else if (L2Script.l2Refe.ZomToiletSit1 == null && !Search) 
			{
				L2Script.l2Refe.ZomToiletSit2.SetActive (true);
				Invoke ("Stop1", 1.65f);
				bathroomone = true;
				Search = true;
			}
			// The 1 s Stop rechecks both flags, so a later second-zombie branch cancels it.
			if (!bathroomone) {
				Invoke ("Stop", 1);
			}
		}
	}

	void Stop1()
	{
		L2Script.l2Refe.PlayerMain.GetComponent<LevOnePlayer>().Stop();

	}

	void Stop()
	{
		if(!Search && !bathroomone)
		{
			L2Script.l2Refe.PlayerMain.GetComponent<LevOnePlayer>().Stop();
		}
	}
}
