/*
 * Runs four spawn slots. Each slot clones its zombie at its starting position whenever its last
 * clone is gone, up to two clones per slot. The slots use delays of 3, 1, 2 and 5 seconds. Once
 * all eight clones exist and have been destroyed, Result stores the mission payout and shows the
 * completion screen.
 */
using UnityEngine;

public class lev26Script : MonoBehaviour {
	public GameObject Zomb1;
	public GameObject zomb2;
	public GameObject zomb3;
	public GameObject zomb4;
	/// <summary>
	/// Positions are captured in Start, so later movement of the source objects does not shift
	/// where clones appear.
	/// </summary>
	private Vector3 p1;
	private Vector3 p2;
	private Vector3 p3;
	private Vector3 p4;


	private GameObject mk1;
	private GameObject mk2;
	private GameObject mk3;
	private GameObject mk4;
	
	/// <summary>
	/// i, j, k and l count the clones made per slot and are capped at 2 by Update.
	/// </summary>
	private int i;
private int j;
	private int k;
	private int l;

	private bool a;
	private bool b;
	private bool c;
	private bool d;
	private bool lvl;

	

	void Start () {
		p1 = Zomb1.transform.position;
		p2 = zomb2.transform.position;
		p3 = zomb3.transform.position;
		p4 = zomb4.transform.position;
	}
	
	void f1(){

		if(a){
			a = false;
			mk1 = Instantiate(Zomb1, p1, Zomb1.transform.rotation);
			i++;
		}
		
		
	}
	void f2(){
		
		if(b){
			b = false;
			mk2 = Instantiate(zomb2, p2, zomb2.transform.rotation);
			j++;
		}
		
	}
	void f3(){
		
		if(c){
			c = false;
			mk3 = Instantiate(zomb3, p3, zomb3.transform.rotation);
			k++;
		}
		
	}
	void f4(){
		
		if(d){
			d = false;
			mk4 = Instantiate(zomb4, p4, zomb4.transform.rotation);
			l++;
		}
		
	}
	// Update is called once per frame
	void Update () {

		// Destroyed Unity objects compare equal to null, so a killed clone reopens its slot.
		// IsInvoking stops a second f1 from being queued each frame during the wait. Slot 1 trace:
		// spawn at 3 s (i=1), killed, respawn 3 s later (i=2), then no more.
		if(mk1 == null && i <2 && !IsInvoking("f1")){
			a = true;
			Invoke("f1",3f);
		}
		if(mk2 == null && j <2 && !IsInvoking("f2")){
			b = true;
			Invoke("f2",1f);
		}
		if(mk3 == null && k <2 && !IsInvoking("f3")){
			c = true;
			Invoke("f3",2f);
		}
		if(mk4 == null && l <2 && !IsInvoking("f4")){
			d = true;
			Invoke("f4",5f);
		}
		// lvl makes Result fire only once, even though this condition stays true on every later
		// frame.
		if(i==2 &&j==2 &&k==2 &&l==2 && mk1 == null && mk2 == null && mk3 == null && mk4 == null && !lvl ){
			lvl = true;
			Invoke("Result",1f);
		}
	}

	void Result(){

		PlayerPrefs.SetInt("Mission_Coins", 1200);
		                   // Kills is 8 because there are four slots with two clones each.
		                   PlayerPrefs.SetInt("Kills",8);
		Level_Cmp_script.levelcmp_ref.Display_Scrore();
	
	}
	
}
