/*
 * Hides playerarea at start, then after two seconds swaps the player for the animation camera.
 * Fifteen seconds later it swaps back, enables Lev7Script on this object, shows playerarea again
 * and disables itself.
 */
using UnityEngine;

public class cutseen7 : MonoBehaviour {
	public GameObject Player;
	public GameObject Anim_camera;
	public GameObject playerarea;

	// Use this for initialization
	void Start () {
		playerarea.SetActive(false);
		Invoke("Go_Cam",2f);
	}
	void Go_Cam(){
		Player.SetActive(false);
		Anim_camera.SetActive(true);

		Invoke("Go_Game",15f);
		}
	void Go_Game(){
		Anim_camera.SetActive(false);
		Player.SetActive(true);
		gameObject.GetComponent<Lev7Script>().enabled = true;
		playerarea.SetActive(true);
		enabled = false;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
