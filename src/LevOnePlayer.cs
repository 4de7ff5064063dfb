/*
 * Switches the player between free control and scripted movement. Go turns off the character
 * controller, the vp_ player components and the vp_FPCamera script, then drives the camera with
 * its Animator and the waypoint script. Stop undoes each of these steps. Liftstart and LiftStop do
 * the same for the lift ride but leave the Animator and waypoint script alone, so calls must come
 * in matching pairs.
 */
using UnityEngine;

public class LevOnePlayer : MonoBehaviour {

	public GameObject FpsCamera;

	public MonoBehaviour jsscript;

	public static LevOnePlayer lev1playerreference;

	public bool go;


	void Start () {
	
		lev1playerreference = this;


		// The component is looked up by type name. Go and Stop need a component named
		// WaypointMover on this object; without one, jsscript is null.
		jsscript = GetComponent("WaypointMover") as MonoBehaviour;


		// When go is true, the scripted move starts 2 s after Start without any level script
		// calling Go.
		if(go)
		{

			Invoke("Go", 2f);

		}

	}



	public void Go()
	{



		GetComponent<CharacterController>().enabled = false;


		GetComponent<vp_FPController>().enabled = false;


		GetComponent<vp_FPInput>().enabled = false;


		GetComponent<vp_FPWeaponHandler>().enabled = false;


		GetComponent<vp_FPPlayerEventHandler>().enabled = false;


		GetComponent<vp_SimpleCrosshair>().enabled = false;


		GetComponent<vp_FPPlayerDamageHandler>().enabled = false;






		FpsCamera.GetComponent<vp_FPCamera>().enabled = false;


		// Only Go and Stop touch the camera Animator, which moves the camera while vp_FPCamera is
		// off.
		FpsCamera.GetComponent<Animator>().enabled = true;








		jsscript.enabled = true;









	}





	
	public void Stop()
	{

		
		
		GetComponent<CharacterController>().enabled = true;
		
		
		GetComponent<vp_FPController>().enabled = true;
		
		
		GetComponent<vp_FPInput>().enabled = true;
		
		
		GetComponent<vp_FPWeaponHandler>().enabled = true;
		
		
		GetComponent<vp_FPPlayerEventHandler>().enabled = true;
		
		
		GetComponent<vp_SimpleCrosshair>().enabled = true;
		
		
		GetComponent<vp_FPPlayerDamageHandler>().enabled = true;
		
		
		
		

		FpsCamera.GetComponent<vp_FPCamera>().enabled = true;
		
		
		FpsCamera.GetComponent<Animator>().enabled = false;
		
	
		jsscript.enabled = false;



	}




	public void Liftstart()
	{
		


		
		GetComponent<CharacterController>().enabled = false;
		
		
		GetComponent<vp_FPController>().enabled = false;
		
		
		GetComponent<vp_FPInput>().enabled = false;
		
		
		GetComponent<vp_FPWeaponHandler>().enabled = false;
		
		
		GetComponent<vp_FPPlayerEventHandler>().enabled = false;
		
		
		GetComponent<vp_SimpleCrosshair>().enabled = false;
		
		
		GetComponent<vp_FPPlayerDamageHandler>().enabled = false;
		
		
		
		
		
		FpsCamera.GetComponent<vp_FPCamera>().enabled = false;
		

	}


	public void LiftStop()
	{
	



		
		GetComponent<CharacterController>().enabled = true;
		
		
		GetComponent<vp_FPController>().enabled = true;
		
		
		GetComponent<vp_FPInput>().enabled = true;
		
		
		GetComponent<vp_FPWeaponHandler>().enabled = true;
		
		
		GetComponent<vp_FPPlayerEventHandler>().enabled = true;
		
		
		GetComponent<vp_SimpleCrosshair>().enabled = true;
		
		
		GetComponent<vp_FPPlayerDamageHandler>().enabled = true;
		
		
		
		
		
		FpsCamera.GetComponent<vp_FPCamera>().enabled = true;
		


		
		
	}





}
