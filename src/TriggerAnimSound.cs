/*
 * When an object named _FPSPlayer enters, disables its own collider so the trigger fires only
 * once, then plays this object's Animation and m_Sound at its position; it logs an error if no
 * clip is set.
 */
using UnityEngine;

[RequireComponent(typeof(Animation))]
[RequireComponent(typeof(Collider))]
public class TriggerAnimSound : MonoBehaviour
{
	public AudioClip m_Sound;

	public void OnTriggerEnter(Collider other)
	{
		if(other.name == "_FPSPlayer")
		{
			GetComponent<Collider>().enabled = false;
			GetComponent<Animation>().Play();
			if(m_Sound != null)
			{
				AudioSource.PlayClipAtPoint(m_Sound, transform.position);
			}
			else
			{
				Debug.LogError("TriggerAnimSound: Sound not specified for - " + name);
			}
		}
	}
}
