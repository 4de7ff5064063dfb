/*
 * Scripts a boss fight: after LevOnePlayer's Go and Stop calls, the boss is woken, screams, and
 * then cycles through a car-throw attack driven by its Animator state. Update shows the thrown car
 * during "PadeyMain", spawns a copy of Real_Car whose survival 0.9 s later decides between a blood
 * effect and a plain reset, and silent reopens the cycle. Each destroyed shield piece swaps which
 * Health object is shown, and the level ends once EnemyBoss is destroyed.
 */
using UnityEngine;

public class Lev28Script : MonoBehaviour {
	public GameObject build1,EnemyBoss,Car_Throw,Real_Car, blood1, blood2,Dummy_car;
	public GameObject[] Bosssheld,Health;
	bool c1,c2,c3,c4,c5,c6,c7,c8,c9;
	Vector3 pos;
	int i;
	bool once,use,use2,isactive,use3,use4,O_nce,l;

	void Start () 
	{
		Invoke ("Go", 2);
		pos = Real_Car.transform.position;
	}

	/// <summary>
	/// Timeline from Start: Go at 2 s, Build1 at 6 s, player Stop at 6.8 s, StopBoss at 7.8 s,
	/// silent at 12.8 s.
	/// </summary>
	void Go()
	{
		LevOnePlayer.lev1playerreference.Go ();
		Invoke ("Stop", 4.8f);

		Invoke ("Build1", 4);
	}
	void Build1()
	{
		EnemyBoss.GetComponent<Animator>().enabled=true;
		build1.GetComponent<Animator>().enabled=true;		build1.GetComponent<AudioSource>().enabled=true;		Invoke ("StopBoss", 1.8f);

	}
	void StopBoss()
	{
		EnemyBoss.transform.rotation = Quaternion.Euler (0, 130, 0);
		EnemyBoss.GetComponent<Animator>().Play("Orlu");
		EnemyBoss.GetComponent<AudioSource>().enabled=true;
		Invoke ("silent", 5);
	}
	/// <summary>
	/// Clearing once, use2 and use4 lets Update throw, spawn and reset again, and the boss is
	/// turned back to 87.55 degrees playing "Padey".
	/// </summary>
	void silent()
	{
		EnemyBoss.GetComponent<AudioSource>().enabled=false;
		once = false;
		use2 = false;
		use4 = false;
		EnemyBoss.transform.rotation = Quaternion.Euler (0, 87.55f, 0);
		EnemyBoss.GetComponent<Animator>().Play("Padey");
		isactive = false;
		ScreenScratches.ScreenscratchReference.blood_Screen.SetActive(false);
		blood1.SetActive (false);
		blood2.SetActive (false);
	}
	void Stop()
	{
		LevOnePlayer.lev1playerreference.Stop ();
	}

	void CarDisable()
	{
		once = false;
		Car_Throw.SetActive (false);
		// use2 allows one car spawn per cycle, even if CarDisable runs again while the "PadeyMain"
		// state lasts.
		if (!use2) {
			use2 = true;
			Invoke ("Instantiate_Car", 1.1f);
		}

	}
	void Blood()
	{
		use3 = false;
		ScreenScratches.ScreenscratchReference.blood_Screen.SetActive(true);
		blood1.SetActive (true);
		Invoke ("Blood2_", 1f);
		Invoke ("Continue_Attack", 5);
	}

	void Continue_Attack()
	{
		silent ();
		use2 = false;
	}

	void Blood2_()
	{
		blood2.SetActive (true);
	}

	void Instantiate_Car()
	{
		Dummy_car= Instantiate (Real_Car, pos, Quaternion.identity);	Invoke("CheckActive",0.9f);
	}

	void CheckActive()
	{
		isactive = true;

	}

	void Update () {
		if (EnemyBoss != null) {
			if (EnemyBoss.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("PadeyMain")) {
				Car_Throw.SetActive (true);
				if (!once) {
					once = true;
					Invoke ("CarDisable", 0.4f);
				}
			}
			if (EnemyBoss.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("Idle")) {

			}

			// isactive is set 0.9 s after the spawn; if the car copy still exists then, it is
			// removed and Blood follows, otherwise silent runs once.
			if (isactive) {
				if (Dummy_car != null) {
					isactive = false;

					Destroy (Dummy_car);
					Dummy_car = null;

					if (!use3) {
						use3 = true;
						Invoke ("Blood", 0.1f);
					}
				} else {

					if (! use4) {
						use4 = true;
						silent ();

					}
				}
			}


			// Shield piece k (1 to 9) leaves only Health[10 - k] shown, e.g. piece 3 shows
			// Health[7]; piece 0 hides them all. Checks run in index order, so if pieces 2 and 5
			// vanish in the same frame Health[5] ends up shown. Each flag makes its piece act
			// once, and both arrays need at least 10 entries.
			if (Bosssheld [0] == null && !O_nce) {
				O_nce = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
			}
			if (Bosssheld [1] == null && !c1) {
				c1 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [9].SetActive (true);
			}
			if (Bosssheld [2] == null && !c2) {
				c2 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [8].SetActive (true);
			}

			if (Bosssheld [3] == null && !c3) {
				c3 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [7].SetActive (true);
			}

			if (Bosssheld [4] == null && !c4) {
				c4 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [6].SetActive (true);
			}
			if (Bosssheld [5] == null && !c5) {
				c5 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [5].SetActive (true);
			}
			if (Bosssheld [6] == null && !c6) {
				c6 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [4].SetActive (true);
			}
			if (Bosssheld [7] == null && !c7) {
				c7 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [3].SetActive (true);
			}
			if (Bosssheld [8] == null && !c8) {
				c8 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [2].SetActive (true);
			}
			if (Bosssheld [9] == null && !c9) {
				c9 = true;
				for (int i = 0; i < Health.Length; i++) {
					Health [i].SetActive (false);
				}
				Health [1].SetActive (true);
			}

		}else if (!l) 
		{
			l = true;
			Invoke ("Result", 1);
		}
	}

	void Result()
	{
		PlayerPrefs.SetInt("Mission_Coins", 1250);
		PlayerPrefs.SetInt ("Kills", 10);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}
}
