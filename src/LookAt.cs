/*
 * Turns this object every frame so its forward axis points at the look object.
 */
using UnityEngine;

public class LookAt : MonoBehaviour
{
	public GameObject look;

	private void Update()
	{
		transform.LookAt(look.transform.position);
	}
}
