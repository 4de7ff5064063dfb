/*
 * On start, links this object's EnemyAttack component to the transform of the object tagged
 * Player.
 */
using UnityEngine;

public class Waypoints_Auto : MonoBehaviour {
	private GameObject gob;
	MonoBehaviour jsscript;
	private Component comp;
	void Awake(){

		gob = GameObject.Find ("L1");
	}


	void Start () {
		jsscript = gob.gameObject.GetComponent ("WaypointMover") as MonoBehaviour;


		GetComponent<EnemyAttack> ().Player = GameObject.FindGameObjectWithTag ("Player").transform;

	}

}
