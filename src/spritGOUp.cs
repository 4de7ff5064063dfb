/*
 * Moves this object upward by 0.01 units every frame, so its speed depends on the frame rate.
 */
using UnityEngine;

public class spritGOUp : MonoBehaviour {

	void Update () {
		gameObject.transform.position += new Vector3(0f, 0.01f, 0f);
	}


}
