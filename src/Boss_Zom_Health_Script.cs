/*
 * Shows one Health_Factor object based on which Boss_Sheild entries are destroyed: each frame
 * while Boss exists, each destroyed shield n from 0 to 8 hides every Health_Factor object and
 * shows Health_Factor[n+1].
 */
using UnityEngine;

public class Boss_Zom_Health_Script : MonoBehaviour {

	public GameObject[] Boss_Sheild;
	public GameObject[] Health_Factor;
	public GameObject Boss;
	
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
		// The checks run in index order, so the highest destroyed shield wins. With shields 0 and
		// 1 gone, [1] is shown, then all are hidden and [2] is shown. Health_Factor[0] is never
		// activated here.
		if(Boss != null && Boss_Sheild[0] == null)
		{
			
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[1].SetActive(true);
			
		}
		if(Boss != null && Boss_Sheild[1] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[2].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[2] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[3].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[3] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[4].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[4] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[5].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[5] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[6].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[6] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[7].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[7] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[8].SetActive(true);
		}
		if(Boss != null && Boss_Sheild[8] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			Health_Factor[9].SetActive(true);
		}
		// If shield 9 is gone, every Health_Factor stays hidden. Both arrays need at least 10
		// entries, and nothing changes once Boss is destroyed.
		if(Boss != null && Boss_Sheild[9] == null)
		{
			for(int i=0;i<Health_Factor.Length;i++)
			{
				Health_Factor[i].SetActive(false);
			}
			
		}
	}
}
