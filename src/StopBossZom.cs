/*
 * Keeps this trigger on playerref's position each frame and, on a Zom-tagged entry, stops root
 * motion and plays Kill.
 */
using UnityEngine;

public class StopBossZom : MonoBehaviour {
	public GameObject playerref;
	void OnTriggerEnter (Collider other) {

			if (other.tag  == "Zom") {

					other.GetComponent<Animator >().applyRootMotion  = false;
					other.GetComponent<Animator> ().Play ("Kill");

			}
		
		}
	void Update () {

					gameObject.transform.position = playerref.gameObject.transform.position  ;

	}
}
