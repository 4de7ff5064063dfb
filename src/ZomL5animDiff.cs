/*
 * Keeps this object on the player's position so its trigger moves with them, and reacts to
 * whatever enters it by tag. Most tags get the Kill animation and lose their AudioSource and
 * Sound_Play components. Some tags also have a movement script switched off: EnemyAttack,
 * Catch_scriptZom, or the component found by the name "WaypointMover". That last component is kept
 * in jsscript so Stop can switch it off again later.
 */
using UnityEngine;

public class ZomL5animDiff : MonoBehaviour {

	public GameObject Player;
	private MonoBehaviour jsscript;

	void Start () {

		// Start replaces any Inspector value with the first object tagged Player.
		Player = GameObject.FindGameObjectWithTag ("Player");

	}

	void Update () {
	
		// Only the position is copied each frame, not the rotation.
		gameObject.transform.position = Player.transform.position;

	}

	void Stop(){
		// Acts on whichever WaypointMover the most recent Hero, Ugly, Use1 or MainCamera contact
		// stored.
		jsscript.enabled = false;
	}

	//if you got damage you will be dead
	void OnTriggerEnter(Collider other){

		// A collider has one tag, so at most one block in this method runs. Zom gets GetUp instead
		// of Kill and keeps its movement scripts.
		if (other.transform.tag == "Zom") {

			other.GetComponent<Animator> ().Play ("GetUp");
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());
		}

		if (other.transform.tag == "use") {
			other.GetComponent<Animator> ().Play ("Kill");
			other.GetComponent<EnemyAttack> ().enabled = false;
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());

		} else if (other.transform.tag == "MZom") {
			// Root motion is switched off before Kill plays, so the animation does not move the
			// object itself.
			other.GetComponent<Animator> ().applyRootMotion = false;
			other.GetComponent<Catch_scriptZom> ().enabled = false;
			other.GetComponent<Animator> ().Play ("Kill");
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());
		} else if (other.transform.tag == "Use2") {
			other.GetComponent<Animator> ().applyRootMotion = false;
			other.GetComponent<Animator> ().Play ("Kill");
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());

		} else if (other.transform.tag == "Hero") {
			other.GetComponent<Animator> ().Play ("Kill");
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());
			// The lookup by string returns a Component, so it is cast to MonoBehaviour to reach
			// enabled.
			jsscript = other.GetComponent ("WaypointMover") as MonoBehaviour;
			jsscript.enabled = false;
		} else if (other.transform.tag == "Ugly") {
			other.GetComponent<Animator> ().Play ("Kill");
			jsscript = other.GetComponent ("WaypointMover") as MonoBehaviour;
			jsscript.enabled = false;
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());
			
		} else if (other.transform.tag == "Use1") {
			jsscript = other.GetComponent ("WaypointMover") as MonoBehaviour;
			jsscript.enabled = false;
			other.GetComponent<Animator> ().Play ("Kill");
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());

		}

		// MainCamera is handled like Zom, playing GetUp, but it also has its WaypointMover
		// stopped.
		if (other.transform.tag == "MainCamera") {
			other.GetComponent<Animator> ().Play ("GetUp");
			jsscript = other.GetComponent ("WaypointMover") as MonoBehaviour;
			jsscript.enabled = false;
			Destroy (other.GetComponent<AudioSource> ());
			Destroy (other.GetComponent<Sound_Play> ());

		}
	}
}
