/*
 * Runs the player's death sequence. Once the NGUI health slider reads 0, Update turns off input
 * and camera control and rolls the camera each frame. After one second, Restart_PlayerDead ends
 * the rolling and shows the level-fail UI two seconds later.
 */
using UnityEngine;

public class Player_Death_Script : MonoBehaviour {

	public static Player_Death_Script Player_death_reference;
	public GameObject Health_bar;
	public GameObject Level_Fail;
	public float Health_decrease_value;
	public GameObject Fps_Camera,WeaponCamera;
	public GameObject Cf_Input;
	bool Stop_Dead_Rotate;
	Quaternion A,B;
	float time=0.3f;
	void Start () {
		// Static handle so other scripts can call Decrease_Val; it is null until Start has run.
		Player_death_reference = this;
	}
	public void Decrease_Val(){

		Health_bar.GetComponent<UISlider> ().value = Health_bar.GetComponent<UISlider> ().value - Health_decrease_value;

	}
	void Restart_PlayerDead(){
		Stop_Dead_Rotate = true;
		print ("Restart_PlayerDead");
		Invoke ("Level_fail_UI", 2.0f);
	}
	void Level_fail_UI(){
		Level_Fail.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		if (Health_bar.GetComponent<UISlider> ().value == 0 && !Stop_Dead_Rotate) {



			Cf_Input.SetActive(false);
			Fps_Camera.GetComponent<vp_FPCamera>().enabled=false;
			// Rolls 1.5 degrees per frame until Stop_Dead_Rotate is set, which is about one
			// second.
			Fps_Camera.transform.Rotate(0,0,1.5f);
			WeaponCamera.SetActive(false);
			Invoke ("Restart_PlayerDead", 1.0f);




		}
	}
}
