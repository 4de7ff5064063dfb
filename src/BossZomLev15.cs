/*
 * Activates BikiniBossZom at start. Once it is destroyed, SmellZom's Lev14script is enabled, and
 * 15 s later it is disabled while BossZom is activated; destroying BossZom enables it again. The
 * level is won when Lev14script's counters p to y all equal 3, its m1 to m10 are all null, and
 * both bosses are gone.
 */
using UnityEngine;

public class BossZomLev15 : MonoBehaviour {

	public GameObject SmellZom;
	public GameObject BossZom;
	public GameObject BikiniBossZom;
	bool Once;
	bool l;
	// Use this for initialization
	void Start () {
		BikiniBossZom.SetActive (true);
	}

	void Call_OtherZom()
	{
		SmellZom.GetComponent<Lev14script> ().enabled = false;
		BossZom.SetActive (true);
	}

	// Update is called once per frame
	void Update () {
		if(BikiniBossZom == null && Once == false)
		{
			Once = true;
			SmellZom.GetComponent<Lev14script>().enabled = true;
			Invoke("Call_OtherZom",15f);
		}


		// BossZom reads null only after it is destroyed. While it is still inactive before
		// Call_OtherZom, it remains a live reference, so this check does not fire early.
		if(BossZom == null)
		{
			SmellZom.GetComponent<Lev14script>().enabled=true;
		
		}

		
		if(SmellZom.GetComponent<Lev14script>().p==3&&SmellZom.GetComponent<Lev14script>().q==3 && SmellZom.GetComponent<Lev14script>().r==3 && SmellZom.GetComponent<Lev14script>().s==3 && SmellZom.GetComponent<Lev14script>().t==3 && SmellZom.GetComponent<Lev14script>().u==3 && SmellZom.GetComponent<Lev14script>().v==3 && SmellZom.GetComponent<Lev14script>().w==3 && SmellZom.GetComponent<Lev14script>().x==3 && SmellZom.GetComponent<Lev14script>().y==3)
		{
			if(SmellZom.GetComponent<Lev14script>().m1==null && SmellZom.GetComponent<Lev14script>().m2==null && SmellZom.GetComponent<Lev14script>().m3==null && SmellZom.GetComponent<Lev14script>().m4==null && SmellZom.GetComponent<Lev14script>().m5==null && SmellZom.GetComponent<Lev14script>().m6==null && SmellZom.GetComponent<Lev14script>().m7==null && SmellZom.GetComponent<Lev14script>().m8==null && SmellZom.GetComponent<Lev14script>().m9==null && SmellZom.GetComponent<Lev14script>().m10==null && BossZom==null && BikiniBossZom==null && l==false)
			{
				// l keeps Result from being queued again on later frames.
				l = true;
				Invoke("Result",3f);

			}
		}
	}

	void Result()
	{
		PlayerPrefs.SetInt ("Mission_Coins", 950);
		PlayerPrefs.SetInt ("Kills", 39);
		Level_Cmp_script.levelcmp_ref.Display_Scrore ();
	}
		
}
