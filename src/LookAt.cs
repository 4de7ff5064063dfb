using UnityEngine;

public class LookAt : MonoBehaviour
{
	public GameObject look;

	private void Update()
	{
		base.transform.LookAt(look.transform.position);
	}
}
