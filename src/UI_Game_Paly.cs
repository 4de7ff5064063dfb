/*
 * Controls the in-game panels. Pausing sets Time.timeScale to 0, and resume, restart, home and the
 * settings OK button set it back to 1, so play continues at normal speed. The handlers toggle the
 * pause, settings, level-complete and level-fail panels and the cf object.
 */
using UnityEngine;

public class UI_Game_Paly : MonoBehaviour {

	public GameObject pause_screen;
	public GameObject level_Cmp;
	public GameObject Level_fail;
	public GameObject Setting;
	public GameObject cf;

	/// <summary>
	/// Only the pause panel is turned on; other panels keep their current state.
	/// </summary>
	public void pause_Button () {


		Time.timeScale = 0f;
		pause_screen.SetActive (true);
		}
	
	public void Resume () {
	
		Time.timeScale = 1f;
		pause_screen.SetActive (false);
		level_Cmp.SetActive (false);
		Setting.SetActive (false);
		Level_fail.SetActive (false);
	
	}

	public void Restart () {

		Time.timeScale = 1f;
        // Time.timeScale is reset before loading build scene 1 because the value carries over
        // across scene loads.
        Application.LoadLevel(1);

	}

	public void Home () {

        Time.timeScale = 1f;
        Application.LoadLevel(0);

    }

    public void Setting_Screen()
    {
		// cf is hidden here and shown again in Setting_Ok. Time is not changed, so a pause stays
		// in force until Setting_Ok sets it to 1.
		cf.SetActive (false);
		Setting.SetActive (true);
		pause_screen.SetActive (false);
		level_Cmp.SetActive (false);
		Level_fail.SetActive (false);

	}

	public void Setting_Ok () {

		Time.timeScale = 1f;
		cf.SetActive (true);
		Setting.SetActive (false);
		pause_screen.SetActive (false);
		level_Cmp.SetActive (false);
		Level_fail.SetActive (false);

	}
}
