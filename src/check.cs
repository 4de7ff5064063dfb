using UnityEngine;

public class check : MonoBehaviour {
	private MonoBehaviour jsscript;
	private Component comp;
	public GameObject dest;
	// Use this for initialization
	void Start () {
		jsscript =  gameObject.GetComponent("WaypointMover") as MonoBehaviour;
	}
	// Update is called once per frame
	void Update () {

	}

}
