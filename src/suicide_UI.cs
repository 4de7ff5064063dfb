using UnityEngine;

public class suicide_UI : MonoBehaviour {
	private bool i;
	// Use this for initialization
	void Start () {
		i = false;
	}

	// Update is called once per frame
	void Update () {
		if(!i){
			Invoke("Destro",3f);
		}
	}

	void Destro(){

		gameObject.SetActive(false);
	}
}
