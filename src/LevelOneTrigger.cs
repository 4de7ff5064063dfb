/*
 * Enables the EnemyAttack component on any collider tagged "use" that enters this trigger.
 */
using UnityEngine;

public class LevelOneTrigger : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "use")
		{
			other.GetComponent<EnemyAttack>().enabled = true;
		}
	}
}
