using UnityEngine;

public class Screm_continue : MonoBehaviour {

	
	void Start () {


		Invoke ("scream", 6f);
	
	}

/// <summary>
/// Calling Start again schedules the next scream, so "0" replays every 6 seconds.
/// </summary>
void scream(){this.gameObject.GetComponent<Animator>().Play("0"   );  Start (); }

	// Update is called once per frame
	void Update () {
	
	}
}
