/*
 * Snaps the object back to the position recorded on its first Start every val seconds, as Start
 * and On keep invoking each other.
 */
using UnityEngine;

public class Own_behave : MonoBehaviour {
	Vector3 ownpos;
	bool once;
	public float val=20;
	void Start () {
			if(!once)
			{
				once = true;
				ownpos = gameObject.transform.position;
			}

		Invoke ("On",val);
	}

	void On(){

		gameObject.transform.position = ownpos;
		Invoke ("Start",val);

	}
	// Update is called once per frame
	void Update () {
	
	}
}
