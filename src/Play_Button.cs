/*
 * Level-select control built on PlayerPrefs. current_Val is kept between 1 and HighestLvl, shown
 * on the label, and mirrored into Lvl. Play_button then loads scene 1 with that level.
 */
using UnityEngine;

public class Play_Button : MonoBehaviour {
	public GameObject label;
	public GameObject Rightarrow;

		// Use this for initialization
		public void Start () {
		// Selection starts at the highest unlocked level, so there is nothing higher and the right
		// arrow starts hidden.
		PlayerPrefs.SetInt ("current_Val",PlayerPrefs.GetInt ("HighestLvl"));
		label.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("HighestLvl").ToString ();
		Rightarrow.SetActive (false);
		}
		public void Play_button () {
		
		PlayerPrefs.SetInt ("Lvl",PlayerPrefs.GetInt ("current_Val"));
		Application.LoadLevel(1);

		}
		public void Decrese () {
		// This is the lower bound: at 1 the value stays 1.
		if (PlayerPrefs.GetInt ("current_Val") >1) {
			PlayerPrefs.SetInt ("current_Val",PlayerPrefs.GetInt ("current_Val")-1);
		}
		label.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("current_Val").ToString();
		PlayerPrefs.SetInt ("Lvl",PlayerPrefs.GetInt ("current_Val"));
		// The right arrow shows while there is a higher level to go back to.
		Rightarrow.SetActive (PlayerPrefs.GetInt ("current_Val") < PlayerPrefs.GetInt ("HighestLvl"));


		}
	public void Increse () {
		if (PlayerPrefs.GetInt ("current_Val") < PlayerPrefs.GetInt ("HighestLvl")) {
			PlayerPrefs.SetInt ("current_Val",PlayerPrefs.GetInt ("current_Val")+1);
		}
		label.GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("current_Val").ToString();
		// Increse only ever hides the arrow, when it reaches the top; Decrese is what shows it
		// again.
		if (PlayerPrefs.GetInt ("current_Val") == PlayerPrefs.GetInt ("HighestLvl")) {
			Rightarrow.SetActive (false);
		}
		PlayerPrefs.SetInt ("Lvl",PlayerPrefs.GetInt ("current_Val"));

	}
		// Update is called once per frame
		void Update () {
		
		}
}
