/*
 * Finds the Player-tagged object at start. Each frame it turns toward that object and moves
 * forward at Attack_Speed units per second, and Attack_Speed also scales the turn rate. The Catch
 * animation plays after 6 s.
 */
using UnityEngine;

public class Catch_scriptZom : MonoBehaviour {

	public GameObject Player;
	public float Attack_Speed;
	// Use this for initialization
	void Start () {
		
		Player = GameObject.FindGameObjectWithTag ("Player");
		Invoke("AnimCatch",6f);
	}

	// Update is called once per frame
	void Update () {
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Player.transform.position - transform.position), Attack_Speed * Time.deltaTime);

		transform.position += transform.forward * Time.deltaTime * Attack_Speed ;
	
	}

	void AnimCatch()
	{
		gameObject.GetComponent<Animator>().Play("Catch");
	}
}
