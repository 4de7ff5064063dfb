/*
 * Plays m_Sound at this position once, the first time an object named _FPSPlayer enters, by
 * disabling its own collider; with no clip set it stays silent.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
[RequireComponent(typeof(Collider))]
public class TriggerSound : MonoBehaviour
{
	public AudioClip m_Sound;

	public void OnTriggerEnter(Collider other)
	{
		if(other.name == "_FPSPlayer")
		{
			GetComponent<Collider>().enabled = false;
			if(m_Sound != null)
			{
				AudioSource.PlayClipAtPoint(m_Sound, transform.position);
			}
		}
	}
}
