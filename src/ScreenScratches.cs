/*
 * Drives the blood overlay from the active state of the scratch markers and the blood screen, and
 * resets the saved headshot count to zero in Awake. Start publishes this instance through the
 * static field. Each frame Update checks every marker, so an empty array changes nothing and a
 * null entry throws.
 */
using UnityEngine;

public class ScreenScratches : MonoBehaviour {

	public static ScreenScratches ScreenscratchReference;

	public GameObject[] Zombie_Scratch_Pos_OnScreen;

	public GameObject blood_Screen;
	public GameObject BloodScreen_Effect_Alpha1;
	public GameObject BloodScreen_Effect_Alpha2;

	// Use this for initialization
	void Awake () {
	

		PlayerPrefs.SetInt ("ZomHeadShot_Count", 0);
	}

	
	void Start () {

		ScreenscratchReference = this;
	
	}
	
	// Update is called once per frame
	void Update () {

		for (int i = 0; i < Zombie_Scratch_Pos_OnScreen.Length; i++) {
						
			if (Zombie_Scratch_Pos_OnScreen [i].gameObject.activeSelf == false && blood_Screen.activeSelf == true) {

					blood_Screen.GetComponent<BloodAttckEffect_Alpha> ().enabled = true;

				}
			}
		
	
		for (int j = 0; j < Zombie_Scratch_Pos_OnScreen.Length; j++) {
			
			// This holds whenever the blood screen is active, whatever the markers, and then both
			// alphas are forced back to 0.2 every frame.
			if (Zombie_Scratch_Pos_OnScreen [j].gameObject.activeSelf == true || blood_Screen.activeSelf == true  )  {
				
					BloodScreen_Effect_Alpha1.SetActive (true);
					BloodScreen_Effect_Alpha2.SetActive (true);
					
					BloodScreen_Effect_Alpha1.GetComponent<UISprite> ().alpha = 0.2f;
					BloodScreen_Effect_Alpha2.GetComponent<UISprite> ().alpha = 0.2f;
				}
			}
		}
}
