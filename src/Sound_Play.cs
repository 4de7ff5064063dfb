/*
 * Switches the AudioSource on and off in a loop, first after two seconds, then every time seconds.
 */
using UnityEngine;

public class Sound_Play : MonoBehaviour {
	
	public float time = 3.5f; 
	
	void Start () {
		Invoke ("Sound_On", 2f);
	}

	void Sound_On () {
		gameObject.GetComponent<AudioSource> ().enabled = true;
		Invoke ("Sound_Off", time);
	}
				
	void Sound_Off () {
		gameObject.GetComponent<AudioSource> ().enabled = false;
		Invoke ("Sound_On", time);
	}
	
	void Update () {
	
	}
	
}
