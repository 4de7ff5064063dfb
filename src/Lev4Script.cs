/*
 * Chains three boss fights: 1.5 s after a boss is destroyed, LevOnePlayer's Go is called, then
 * Stop after 5 s (first) or 2 s (second), and the next door opens as the next boss is activated.
 * Destroying the third boss triggers Result 3 s later.
 */
using UnityEngine;

public class Lev4Script : MonoBehaviour {

	public GameObject BossZom1, BossZom2, BossZom3, playerMain;
	bool one, second, three,l;
	public GameObject Door2, Door3;

	void Update () 
	{
		// An inactive boss is not null, so only destruction sets these off; each flag fires once.
		if (BossZom1 == null && !one) {
			one = true;
			Invoke("WalkToSecond",1.5f);
		}
		if (BossZom2 == null && !second) {
			second = true;
			Invoke("WalkToThird",1.5f);
		}
		if (BossZom3 == null && !l) 
		{
			l = true;
			Invoke ("Result", 3);
		}
	}

	void  Result()
	{
		PlayerPrefs.SetInt("Mission_Coins", 1150);
		PlayerPrefs.SetInt ("Kills", 3);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}

	void WalkToThird()
	{
		playerMain.GetComponent<LevOnePlayer>().Go ();
		Invoke ("StopPlayer", 2);
	}

	void StopPlayer()
	{
		playerMain.GetComponent<LevOnePlayer>().Stop();
		OnThird ();
	}
	void WalkToSecond()
	{
		playerMain.GetComponent<LevOnePlayer>().Go ();
		Invoke ("StopMain", 5);
	}




	void OnSecond () 
	{
		Door2.GetComponent<Animator> ().enabled = true;
		BossZom2.SetActive (true);
	}

	void OnThird()
	{
		Door3.GetComponent<Animator>().enabled=true;
		BossZom3.SetActive (true);
	}

	void StopMain()
	{
		playerMain.GetComponent<LevOnePlayer>().Stop();
		OnSecond ();
	}
}
