using UnityEngine;

/// <summary>
/// Both callbacks are empty; Unity still invokes Update every frame.
/// </summary>
public class ZomHealhBar : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{}
	
	// Update is called once per frame
	void Update ()
	{
		
	
	}
}
