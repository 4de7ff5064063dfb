/*
 * Drives the main menu by toggling panels held in one array. Most buttons hide every entry and
 * then show a fixed set of indices. Indices 0, 8 and 9 form the base view that Package_Cancel and
 * OK__setting__button restore.
 */
using UnityEngine;

public class Main_Menu_UI : MonoBehaviour
{
	public GameObject[] active;

	public GameObject Reward_buton;

	/// <summary>
	/// Shows index 23, so the array needs at least 24 entries.
	/// </summary>
	public void Play_button()
	{
		for (int i = 0; i < active.Length; i++)
		{
			active[i].SetActive(false);
		}
		active[6].SetActive(true);
		active[11].SetActive(true);
		active[12].SetActive(true);
		active[13].SetActive(true);
		active[22].SetActive(true);
		active[23].SetActive(true);
	}

	public void Main_Menu_Back_Button()
	{
		Application.Quit();
	}

	public void daily_RewardButton()
	{
		active[1].SetActive(true);
		Reward_buton.SetActive(false);
		// Shows the reward panel for 2 seconds, then OK__setting__button returns the menu to the
		// base view and hides that panel again.
		Invoke("OK__setting__button", 2f);
	}

	public void Package_Cancel()
	{
		for (int i = 0; i < active.Length; i++)
		{
			active[i].SetActive(false);
		}
		active[0].SetActive(true);
		active[8].SetActive(true);
		active[9].SetActive(true);
	}

	public void Package_Button()
	{
		for (int i = 0; i < active.Length; i++)
		{
			active[i].SetActive(false);
		}
		// Package_Button is the base view plus index 3, and setting_button is the base view plus
		// index 5.
		active[0].SetActive(true);
		active[3].SetActive(true);
		active[8].SetActive(true);
		active[9].SetActive(true);
	}

	public void setting_button()
	{
		for (int i = 0; i < active.Length; i++)
		{
			active[i].SetActive(false);
		}
		active[0].SetActive(true);
		active[5].SetActive(true);
		active[8].SetActive(true);
		active[9].SetActive(true);
	}

	public void OK__setting__button()
	{
		for (int i = 0; i < active.Length; i++)
		{
			active[i].SetActive(false);
		}
		active[0].SetActive(true);
		active[8].SetActive(true);
		active[9].SetActive(true);
	}
}
