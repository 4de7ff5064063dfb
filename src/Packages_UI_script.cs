/*
 * Switches which buttons of a tabbed package menu are visible. Each Press handler first hides
 * every entry in Buttons, then shows four fixed indices. Start shows the same set as
 * Press_Gold_Normal.
 */
using UnityEngine;

public class Packages_UI_script : MonoBehaviour {

	public GameObject[] Buttons;
	// Use this for initialization
	void Start () {
		for(int i=0;i<Buttons.Length;i++)
		{
			Buttons[i].SetActive(false);
		}
		// Buttons needs at least nine entries, because indices up to 8 are used here and in each
		// handler.
		Buttons [3].SetActive (true);
		Buttons [5].SetActive (true);
		Buttons [8].SetActive (true);
		Buttons [0].SetActive (true);
		

	}

	public void Cancel(){
	}
	public void Press_diamnd_Normal(){


		for(int i=0;i<Buttons.Length;i++)
		{
			Buttons[i].SetActive(false);
		}
		Buttons [6].SetActive (true);
		Buttons [1].SetActive (true);
		Buttons [4].SetActive (true);
		Buttons [8].SetActive (true);
		
	}

	public void Press_Package_Normal(){
		
		for(int i=0;i<Buttons.Length;i++)
		{
			Buttons[i].SetActive(false);
		}
		// Indices 4 and 5 are shared with other tabs, so each handler hides everything before
		// re-enabling them.
		Buttons [7].SetActive (true);
		Buttons [2].SetActive (true);
		Buttons [4].SetActive (true);
		Buttons [5].SetActive (true);
		
	}

	public void Press_Gold_Normal(){
		
		for(int i=0;i<Buttons.Length;i++)
		{
			Buttons[i].SetActive(false);
		}
		Buttons [3].SetActive (true);
		Buttons [5].SetActive (true);
		Buttons [8].SetActive (true);
		Buttons [0].SetActive (true);
		
	}
}
