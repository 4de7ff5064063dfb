/*
 * Chooses which player object and player area are shown when the gameplay scene opens, based on
 * the saved "Lvl" value, and resets the per-mission score keys. Awake runs before Start, so "Lvl"
 * is at least 1 by the time Start maps it to an array slot. Start publishes the instance through a
 * static field, which Level_Cmp_script reads later to hide every Player entry on the results
 * screen. Each level branch hides all entries of both arrays, then enables slot Lvl-1 in each, and
 * on some levels also enables the single Player_area object.
 */
using UnityEngine;

public class Main_Lel_Open_script : MonoBehaviour
{
	/// <summary>
	/// Indexed by level minus one, so it needs at least as many entries as the highest level
	/// played. Level 30 reads slot 29.
	/// </summary>
	public GameObject[] Player;

	/// <summary>
	/// Parallel to Player: slot Lvl-1 is the area for that level, with the same length requirement.
	/// </summary>
	public GameObject[] Playerarea;

	/// <summary>
	/// A shared object that only some levels switch on. This script never switches it off, so on
	/// the other levels it keeps whatever state the scene gave it.
	/// </summary>
	public GameObject Player_area;

	public GameObject CF;

	/// <summary>
	/// Set in Start, so it is null until this component's Start has run.
	/// Level_Cmp_script.Display_Scrore depends on it.
	/// </summary>
	public static Main_Lel_Open_script main_levL_open_Referenc;

	private void Awake()
	{
		// GetInt returns 0 for a missing key, so a first run starts at level 1 rather than
		// selecting slot -1.
		if (PlayerPrefs.GetInt("Lvl") == 0)
		{
			PlayerPrefs.SetInt("Lvl", 1);
		}
	}

	private void Start()
	{
		// Assigned before any branch returns, so the reference is published whatever level is
		// saved.
		main_levL_open_Referenc = this;
		// Clears the per-mission keys that Level22Script.Result and
		// Level_Cmp_script.Display_Scrore write and read, so a previous mission's numbers do not
		// carry over.
		PlayerPrefs.SetInt("Mission_Coins", 0);
		PlayerPrefs.SetInt("Kills", 0);
		PlayerPrefs.SetInt("Total_Id_Level", 0);
		// Level 1 shows slot 0 without Player_area. Every branch returns once done, so only one
		// branch runs per start.
		if (PlayerPrefs.GetInt("Lvl") == 1)
		{
			// Hiding every entry first leaves only the chosen slot active, whatever the scene had
			// enabled.
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			// Level 1 minus one gives index 0. If either array is shorter than the saved level,
			// indexing here throws IndexOutOfRangeException.
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Level 2 uses slot 1 and also shows Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 2)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Level 3 uses slot 2, with Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 3)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Level 4 uses slot 3 and leaves Player_area alone.
		if (PlayerPrefs.GetInt("Lvl") == 4)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Levels 5 through 8 each show Player_area along with their own slot, 4 through 7.
		if (PlayerPrefs.GetInt("Lvl") == 5)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 6)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 7)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 8)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Level 9 uses slot 8, without Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 9)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Levels 10 to 12 show Player_area, using slots 9 to 11.
		if (PlayerPrefs.GetInt("Lvl") == 10)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 11)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 12)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Levels 13 to 16 show only their own slots, 12 to 15, without Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 13)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 14)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 15)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 16)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Levels 17 to 19 show Player_area, using slots 16 to 18.
		if (PlayerPrefs.GetInt("Lvl") == 17)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 18)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 19)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Level 20 uses slot 19, without Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 20)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Level 21 uses slot 20, with Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 21)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Levels 22 to 24 show only slots 21 to 23, without Player_area.
		if (PlayerPrefs.GetInt("Lvl") == 22)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 23)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 24)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Levels 25 to 27 show Player_area, using slots 24 to 26.
		if (PlayerPrefs.GetInt("Lvl") == 25)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 26)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 27)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		// Levels 28 and 29 show only slots 27 and 28.
		if (PlayerPrefs.GetInt("Lvl") == 28)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 29)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		// Level 30 is the last branch, so it needs no return, and Player[29] must exist. A saved
		// level outside 1 to 30 matches no branch: both arrays keep their scene state, while the
		// score keys above are still reset.
		if (PlayerPrefs.GetInt("Lvl") == 30)
		{
			for (int i = 0; i < Player.Length; i++)
			{
				Player[i].SetActive(false);
			}
			for (int i = 0; i < Playerarea.Length; i++)
			{
				Playerarea[i].SetActive(false);
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
		}
	}
}
