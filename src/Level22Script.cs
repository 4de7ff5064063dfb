/*
 * Runs a wave level. It clones each enemy template at the template's own position and rotation,
 * and replaces any clone that is destroyed until a timer stops respawning. It then waits for every
 * slot to be empty. Once the slots are clear, it either spawns four boss copies (when NextLevel is
 * set) and waits for them to die, or, on saved levels 18 and 23, reports the result directly. Both
 * paths write coins and kills to PlayerPrefs and, one second later, let Level_Cmp_script show the
 * score screen.
 */
using UnityEngine;

public class Level22Script : MonoBehaviour
{
	public GameObject[] Enemy;

	/// <summary>
	/// The clear check reads slots 0 to 11 by index, so this array must keep at least 12 entries
	/// and Enemy may hold at most 12. Slots past Enemy.Length stay null and count as cleared.
	/// </summary>
	public GameObject[] MakeGameObject = new GameObject[12];

	public Vector3[] Place_Pos;

	private bool stopSpawning;

	private bool LevelCpmCheck;

	private bool once;

	public bool NextLevel;

	public bool l1;

	public bool l2;

	public GameObject BossZombie;

	private GameObject b1;

	private GameObject b2;

	private GameObject b3;

	private GameObject b4;

	public Vector3 bigzom1place;

	public Vector3 bigzom2place;

	public Vector3 bigzom3place;

	public Vector3 bigzom4place;

	public int comezombiestime;

	private void Start()
	{
		for (int i = 0; i < Enemy.Length; i++)
		{
			// Place_Pos must be at least as long as Enemy. The templates' scene positions become
			// the fixed respawn points.
			Place_Pos[i] = Enemy[i].transform.position;
		}
		for (int i = 0; i < Enemy.Length; i++)
		{
			MakeGameObject[i] = Instantiate(Enemy[i], Place_Pos[i], Enemy[i].transform.rotation);
		}
		// After comezombiestime seconds, StopIns ends respawning, which is what lets the slots
		// empty out for good.
		Invoke("StopIns", comezombiestime);
	}

	private void StopIns()
	{
		stopSpawning = true;
	}

	private void Result()
	{
		PlayerPrefs.SetInt("Mission_Coins", 850);
		PlayerPrefs.SetInt("Kills", 25);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}

	private void Result2()
	{
		PlayerPrefs.SetInt("Mission_Coins", 1350);
		PlayerPrefs.SetInt("Kills", 50);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	}

	private void Update()
	{
		if (!stopSpawning)
		{
			for (int i = 0; i < Enemy.Length; i++)
			{
				// Unity's == treats a destroyed object as null, so a killed enemy is replaced on
				// the next frame. Because this refill runs before the clear check in the same
				// frame, the level cannot count as cleared while respawning is still on.
				if (MakeGameObject[i] == null)
				{
					MakeGameObject[i] = Instantiate(Enemy[i], Place_Pos[i], Enemy[i].transform.rotation);
				}
			}
		}
		if ((MakeGameObject[0] == null && MakeGameObject[1] == null && MakeGameObject[2] == null && MakeGameObject[3] == null && MakeGameObject[7] == null && MakeGameObject[6] == null && MakeGameObject[5] == null && MakeGameObject[4] == null && MakeGameObject[8] == null && MakeGameObject[9] == null && MakeGameObject[10] == null && MakeGameObject[11] == null) && NextLevel)
		{
			// once keeps the bosses from spawning again on later frames while the slots stay
			// empty.
			if (!once)
			{
				b1 = Instantiate(BossZombie, bigzom1place, Quaternion.identity);
				b2 = Instantiate(BossZombie, bigzom2place, Quaternion.identity);
				b3 = Instantiate(BossZombie, bigzom3place, Quaternion.identity);
				b4 = Instantiate(BossZombie, bigzom4place, Quaternion.identity);
				once = true;
			}
			LevelCpmCheck = true;
		}
		else if ((MakeGameObject[0] == null && MakeGameObject[1] == null && MakeGameObject[2] == null && MakeGameObject[3] == null && MakeGameObject[7] == null && MakeGameObject[6] == null && MakeGameObject[5] == null && MakeGameObject[4] == null && MakeGameObject[8] == null && MakeGameObject[9] == null && MakeGameObject[10] == null && MakeGameObject[11] == null) && (PlayerPrefs.GetInt("Lvl") == 18 || PlayerPrefs.GetInt("Lvl") == 23))
		{
			// This branch is reached only when NextLevel is false and the saved level is 18 or 23.
			// l1 makes the one-second Result call happen once.
			if (!l1)
			{
				l1 = true;
				Invoke("Result", 1f);
			}
		}
		// LevelCpmCheck is set only after the bosses spawn, so the four boss references, which are
		// null at start, cannot trigger Result2 early. l2 limits Result2 to one call.
		if (b1 == null && b2 == null && b3 == null && b4 == null && LevelCpmCheck && !l2)
		{
			l2 = true;
			Invoke("Result2", 1f);
		}
	}
}
