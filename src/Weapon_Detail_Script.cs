/*
 * Shows weapon detail items by index from stuff_Use, one set per weapon icon. Before a purchase it
 * checks the saved currency and shows caution when the balance is too low.
 */
using UnityEngine;

public class Weapon_Detail_Script : MonoBehaviour {
	/// <summary>
	/// Must hold at least 19 entries, because gun_Icon uses index 18. Inspector order defines which
	/// item each index is.
	/// </summary>
	public GameObject[] stuff_Use;
	public GameObject caution;
	public void gun_Icon(){
		for (int i = 0; i < stuff_Use.Length; i++) {
					stuff_Use[i].SetActive (false);
				}	

		// Index 12 is shown by all three icons, and index 5 by both gun and shotgun.
		stuff_Use[0].SetActive(true);
		stuff_Use[9].SetActive(true);
		stuff_Use[6].SetActive(true);
		stuff_Use[4].SetActive(true);
		stuff_Use[5].SetActive(true);
		stuff_Use[15].SetActive(true);
		stuff_Use[12].SetActive(true);
		stuff_Use[18].SetActive(true);
			}

	public void shotGun_Icon(){
		for (int i = 0; i < stuff_Use.Length; i++) {
					stuff_Use[i].SetActive (false);
				}	

		stuff_Use[1].SetActive(true);
		stuff_Use[10].SetActive(true);
		stuff_Use[7].SetActive(true);
		stuff_Use[3].SetActive(true);
		stuff_Use[5].SetActive(true);
		stuff_Use[14].SetActive(true);
		stuff_Use[12].SetActive(true);
	
	}

	public void Riffle_Icon(){
		for (int i = 0; i < stuff_Use.Length; i++) {
					stuff_Use[i].SetActive (false);
				}	
		stuff_Use[2].SetActive(true);
		stuff_Use[11].SetActive(true);
		stuff_Use[8].SetActive(true);
		stuff_Use[3].SetActive(true);
		stuff_Use[4].SetActive(true);
		stuff_Use[13].SetActive(true);
		stuff_Use[12].SetActive(true);
	
	}

	public void Riffle_Buy(){
		// Both comparisons are strict, so exactly 1000 coins fails. A missing key reads as 0,
		// which also shows caution.
		if (PlayerPrefs.GetInt ("GoldCoins") > 1000 && PlayerPrefs.GetInt ("Diamond") > 5) {

				} else {
					caution.SetActive (true);

				}
			}

	public void Shot_Buy(){

		// Example: 6000 coins with 10 diamonds fails, because diamonds must exceed 10.
		if (PlayerPrefs.GetInt ("GoldCoins") > 5000 && PlayerPrefs.GetInt ("Diamond") > 10) {

		} else {
					caution.SetActive (true);
				}

	}

	
}
