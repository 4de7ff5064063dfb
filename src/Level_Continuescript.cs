/*
 * Hides the gameplay objects on start. Next_Level flags the return from a game and loads build
 * scene 0.
 */
using UnityEngine;

public class Level_Continuescript : MonoBehaviour
{
	public GameObject cf;

	public GameObject gameplay;

	public GameObject hero1;

	private void Start()
	{
		cf.SetActive(false);
		gameplay.SetActive(false);
		hero1.SetActive(false);
	}

	public void Next_Level()
	{
		PlayerPrefs.SetInt("From_Game", 1);
		Application.LoadLevel(0);
	}
}
