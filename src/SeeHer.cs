/*
 * Turns this object gradually toward Player each frame, at a rate of Attack_Speed times frame
 * time.
 */
using UnityEngine;

public class SeeHer : MonoBehaviour {
	
	public Transform Player;
	public float Attack_Speed = 0.2f;
	
	void Start () {
		
	}
	
	void Update () {
		
		transform.rotation =  Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Player.position - transform.position), Attack_Speed * Time.deltaTime);
	}
}
