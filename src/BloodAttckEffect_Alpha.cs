/*
 * Lowers its UISprite alpha from 1 by 0.0028 per frame. On the first frame after each enable, it
 * calls Player_Death_Script's Decrease_Val once and schedules Suicide, which resets alpha to 1,
 * hides the object and rearms once.
 */
using UnityEngine;

public class BloodAttckEffect_Alpha : MonoBehaviour {

	// Use this for initialization
	bool once;
	float Decrease_Me = 0.0028f;
	public float suicide_speed = 6f;
	void Start () {
		gameObject.GetComponent<UISprite> ().alpha = 1;
		once = false;
	}
	// Update is called once per frame
	void Update () {
		
		gameObject.GetComponent<UISprite> ().alpha -= Decrease_Me;

		if(!once)
		{
			once = true;
			Player_Death_Script.Player_death_reference.Decrease_Val();
			Invoke("Suicide",suicide_speed);
		}
		
	}
	
	void Suicide()
	{
		gameObject.GetComponent<UISprite>().alpha = 1;
		gameObject.SetActive(false);
		once=false;
	}
	
}
