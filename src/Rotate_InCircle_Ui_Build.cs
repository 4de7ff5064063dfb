/*
 * Spins this object about its Y axis by speed degrees every frame.
 */
using UnityEngine;

public class Rotate_InCircle_Ui_Build : MonoBehaviour {
	public float speed = 0.1f;
	
	void Start () {
	
	}

	void Update () {
		gameObject.transform.Rotate (0,speed,0);
	}
}
