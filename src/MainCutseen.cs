/*
 * Plays an intro cutscene as a chain of timed steps. Each private method switches cameras, actors
 * and fades, then schedules the next step with Invoke by method name. The main chain runs from
 * Start through Standup. If the zombie's animator is already in the "Up" state, it ends in Fade2,
 * which enables the level area, player and controls. Attack and Final_Cam each start a separate,
 * shorter chain that also ends by enabling those objects.
 */
using UnityEngine;

public class MainCutseen : MonoBehaviour
{
	public GameObject Cam1;

	public GameObject Cam2;

	public GameObject Cam3;

	public GameObject Cam4;

	public GameObject cam5;

	public GameObject Doctor;

	public GameObject black_fade;

	public GameObject Become_Zom;

	public GameObject patient;

	public GameObject black_fade2;

	public GameObject black_fade3;

	public GameObject Attack_Zom;

	public GameObject bite_Zom_Near;

	public GameObject CF;

	public GameObject blood;

	public GameObject b2;

	public GameObject b3;

	public GameObject b4;

	public GameObject yellow_patient;

	public GameObject yellow_patient_Run;

	public GameObject level1_Player;

	public GameObject level1_Area;

	public GameObject player_area;

	public GameObject game_play;

	private void Start()
	{
		CF.SetActive(false);
		game_play.SetActive(false);
		// Counted from scene start, the main chain fires at 0.5, 15.5, 18.8, 24.8, 26.3, 28.3 and
		// 30.3 seconds, with Fade2 at 32.4. Invoke finds methods by name, so renaming any step
		// stops the chain there.
		Invoke("camera1", 0.5f);
	}

	private void camera1()
	{
		Cam1.GetComponent<Animator>().enabled = true;
		Invoke("camera2", 15f);
	}

	private void camera2()
	{
		Cam1.SetActive(false);
		Cam2.SetActive(true);
		Invoke("doct", 3.3f);
	}

	private void doct()
	{
		Doctor.GetComponent<AudioSource>().enabled = true;
		Doctor.SetActive(true);
		Invoke("Inject", 6f);
	}

	private void Inject()
	{
		Doctor.GetComponent<Animator>().enabled = true;
		Invoke("Fade1", 1.5f);
	}

	private void Fade1()
	{
		black_fade.SetActive(true);
		Invoke("Fade_Out", 2f);
	}

	private void Fade_Out()
	{
		Cam2.SetActive(false);
		Cam3.SetActive(true);
		patient.SetActive(false);
		Doctor.SetActive(false);
		Become_Zom.SetActive(true);
		blood.SetActive(true);
		Invoke("Standup", 2f);
	}

	private void Standup()
	{
		Become_Zom.GetComponent<Animator>().enabled = true;
		Become_Zom.GetComponent<AudioSource>().enabled = true;
		// The state is read in the same call that enables the Animator. If it is not already "Up",
		// nothing further is scheduled and the cutscene stays at this step.
		if (Become_Zom.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Up"))
		{
			black_fade.SetActive(false);
			Invoke("Fade2", 2.1f);
		}
	}

	private void Fade2()
	{
		level1_Area.SetActive(true);
		level1_Player.SetActive(true);
		player_area.SetActive(true);
		CF.SetActive(true);
		game_play.SetActive(true);
	}

	private void Attack()
	{
		Cam3.SetActive(false);
		Cam4.SetActive(true);
		Become_Zom.SetActive(false);
		Attack_Zom.SetActive(true);
		// Attack leads to Bite 5.7 s later, then blood_Final 1 s after that, then Final_fade 0.5 s
		// later.
		Invoke("Bite", 5.7f);
	}

	private void Bite()
	{
		Attack_Zom.SetActive(false);
		bite_Zom_Near.SetActive(true);
		bite_Zom_Near.GetComponent<AudioSource>().enabled = true;
		Invoke("blood_Final", 1f);
	}

	private void blood_Final()
	{
		b2.SetActive(true);
		b3.SetActive(true);
		b4.SetActive(true);
		// Final_fade shows the last fade and enables the same gameplay objects as Fade2.
		Invoke("Final_fade", 0.5f);
	}

	private void Final_fade()
	{
		black_fade3.SetActive(true);
		level1_Area.SetActive(true);
		level1_Player.SetActive(true);
		player_area.SetActive(true);
		CF.SetActive(true);
		game_play.SetActive(true);
	}

	private void Final_Cam()
	{
		Cam4.SetActive(false);
		cam5.SetActive(true);
		yellow_patient.SetActive(false);
		yellow_patient_Run.SetActive(true);
		// CutSeen follows 4 s after Final_Cam and enables the same objects as Fade2.
		Invoke("CutSeen", 4f);
	}

	private void CutSeen()
	{
		level1_Area.SetActive(true);
		level1_Player.SetActive(true);
		player_area.SetActive(true);
		CF.SetActive(true);
		game_play.SetActive(true);
	}

	private void Update()
	{
	}
}
