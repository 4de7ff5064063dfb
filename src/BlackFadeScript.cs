/*
 * Fades its UISprite in by Decrease_Me per frame until alpha reaches 1, then fades it out until
 * alpha drops below -0.6, then deactivates itself; starting from 0, that takes about 358 frames in
 * and 572 frames out.
 */
using UnityEngine;

public class BlackFadeScript : MonoBehaviour {

	// Use this for initialization
	bool once;
	public float Decrease_Me = 0.0028f;
	public int x;
	public static BlackFadeScript blackref;

	void Start () {
		blackref = this;
		x = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(!once)
		{
			if(gameObject.GetComponent<UISprite>().alpha < 1)
			{
				gameObject.GetComponent<UISprite>().alpha += Decrease_Me;
			}
			else
			{
				once = true;
			}
		}
	
		if(once)
		{
			if(gameObject.GetComponent<UISprite>().alpha > -0.6f)
			{
				gameObject.GetComponent<UISprite>().alpha -= Decrease_Me;
			}
			else
			{
				once = false;
				gameObject.SetActive(false);
			}
		}
	}
}
