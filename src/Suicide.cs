/*
 * Destroys its own GameObject Timer_Dead seconds after Start runs.
 */
using UnityEngine;

public class Suicide : MonoBehaviour
{			
		public float Timer_Dead = 5f;
		void Start ()
		{
				Invoke ("SuicideSelf", Timer_Dead);
		}

		void SuicideSelf ()
		{
				Destroy (gameObject);
		}
}
