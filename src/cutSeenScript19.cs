/*
 * Two seconds after start, swaps the player for the cutscene camera and zombie for 4.8 seconds. It
 * then swaps back, enables Lev19Script on this object and disables itself.
 */
using UnityEngine;

public class cutSeenScript19 : MonoBehaviour {
	public GameObject Zomb;
	public GameObject Player;
	public GameObject Cutseen_Camera;
	
	void Start () {
		Invoke("start_Cam",2f);
	}
	void  start_Cam (){
		Player.SetActive(false);
		Cutseen_Camera.SetActive(true);
		Zomb.SetActive(true);
		Invoke("Stop_Cam",4.8f);
	}
	void Stop_Cam(){
		Player.SetActive(true);
		Cutseen_Camera.SetActive(false);
		Zomb.SetActive(false);
		gameObject.GetComponent<Lev19Script>().enabled = true;
		enabled = false;
	}

	void Update () {
		
	}
}
