/*
 * Each frame, when all of scratches 0 to 12 are inactive, enables BloodAttckEffect_Alpha on this
 * object; it never disables it.
 */
using UnityEngine;

public class Blood_Effect_AllTime : MonoBehaviour {

	public GameObject[] scratches;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Indexes 0 to 12 are read directly, so scratches needs at least 13 entries.
		if(scratches[0].activeSelf == false && scratches[1].activeSelf == false && scratches[2].activeSelf == false && scratches[3].activeSelf == false && scratches[4].activeSelf == false && scratches[5].activeSelf == false && scratches[6].activeSelf == false && scratches[7].activeSelf == false  && scratches[8].activeSelf == false && scratches[9].activeSelf == false && scratches[10].activeSelf == false && scratches[11].activeSelf == false && scratches[12].activeSelf == false)
		{
			gameObject.GetComponent<BloodAttckEffect_Alpha>().enabled= true;
		}
	}
}
