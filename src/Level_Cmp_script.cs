/*
 * Shows the level-complete screen. It hides gameplay objects, fills the score labels from
 * PlayerPrefs values written by the level script, and pays out rewards and the next-level unlock.
 */
using UnityEngine;

public class Level_Cmp_script : MonoBehaviour
{
	public GameObject mission_Coins_label;

	public GameObject kills_zom;

	public GameObject headshots;

	public GameObject Total;

	public GameObject Level_cmp_screen;

	public GameObject Cf;

	public GameObject hero1;

	/// <summary>
	/// Set in Start, and callers reach Display_Scrore through it, so it is null until this
	/// component's Start has run.
	/// </summary>
	public static Level_Cmp_script levelcmp_ref;

	private void Start()
	{
		levelcmp_ref = this;
	}

	public void Display_Scrore()
	{
		Cf.SetActive(false);
		Level_cmp_screen.SetActive(true);
		// Depends on Main_Lel_Open_script having published its static reference in its own Start.
		for (int i = 0; i < Main_Lel_Open_script.main_levL_open_Referenc.Player.Length; i++)
		{
			Main_Lel_Open_script.main_levL_open_Referenc.Player[i].SetActive(false);
		}
		mission_Coins_label.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Mission_Coins").ToString();
		kills_zom.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Kills").ToString();
		headshots.GetComponent<UILabel>().text = PlayerPrefs.GetInt("ZomHeadShot_Count").ToString();
		// The total is coins plus kills plus headshots. For example, 850 + 25 + 10 stores and
		// shows 885.
		PlayerPrefs.SetInt("Total_Id_Level", PlayerPrefs.GetInt("Mission_Coins") + PlayerPrefs.GetInt("Kills") + PlayerPrefs.GetInt("ZomHeadShot_Count"));
		Total.GetComponent<UILabel>().text = PlayerPrefs.GetInt("Total_Id_Level").ToString();
		// Each call adds 5 silver and 1 diamond, so calling it twice pays out twice.
		PlayerPrefs.SetInt("Silver_Coins", PlayerPrefs.GetInt("Silver_Coins") + 5);
		PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 1);
		// Unlocks a level only when playing at or past the frontier. Lvl 22 with HighestLvl 22
		// stores 23, while Lvl 5 with HighestLvl 10 changes nothing.
		if (PlayerPrefs.GetInt("Lvl") >= PlayerPrefs.GetInt("HighestLvl"))
		{
			PlayerPrefs.SetInt("HighestLvl", PlayerPrefs.GetInt("Lvl") + 1);
		}
		hero1.SetActive(false);
	}
}
