/*
 * Shows a daily reward panel for the first active day marker, then on claim adds that day's gold
 * to the saved GoldCoins total. Reward must run before Claim, since Claim reads the amount markers
 * that Reward switches on, then hides both panels and refreshes the score label.
 */
using UnityEngine;

public class Reward_button : MonoBehaviour {
	public GameObject[] what_reward;
	public GameObject[] claim_ammount;
	public GameObject Reward_Claim;
	public GameObject DailyReward_Screen;

	/// <summary>
	/// Checks markers from index 0 upward and acts only on the first active one; if none of the
	/// seven is active, nothing is shown. Example: with markers 2 and 5 active, amount marker 2 is
	/// shown.
	/// </summary>
	public void Reward () {
		if (what_reward[0].activeSelf) {
			Reward_Claim.SetActive (true);
			claim_ammount[0].SetActive (true);
		} else {
			if (what_reward[1].activeSelf) {
				Reward_Claim.SetActive (true);
				claim_ammount[1].SetActive (true);
			} else {
				if (what_reward[2].activeSelf) {
					Reward_Claim.SetActive (true);
					claim_ammount[2].SetActive (true);
				} else {
					if (what_reward[3].activeSelf) {
						Reward_Claim.SetActive (true);
						claim_ammount[3].SetActive (true);
					} else {
						if (what_reward[4].activeSelf) {
							Reward_Claim.SetActive (true);
							claim_ammount[4].SetActive (true);
						} else {
							if (what_reward[5].activeSelf) {
								Reward_Claim.SetActive (true);
								claim_ammount[5].SetActive (true);
							} else {
								if (what_reward[6].activeSelf) {
									Reward_Claim.SetActive (true);
									claim_ammount[6].SetActive (true);
								}
							}
						}
					}
				}
			}	
		}
	}
	/// <summary>
	/// The first active amount marker picks the gold: indexes 0 to 6 add 100, 500, 800, 1000, 1200,
	/// 1500 and 2000. For example, marker 3 with 250 saved gives 1250, and a missing key reads as
	/// 0.
	/// </summary>
	public void Claim () {
		if (claim_ammount[0].activeSelf) {
			PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 100);

		
		} else {
			if (claim_ammount[1].activeSelf) {
				PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 500);

			
			} else {
				if (claim_ammount[2].activeSelf) {
					PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 800);

				
				} else {
					if (claim_ammount[3].activeSelf) {
						PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 1000);

					
					} else {
						if (claim_ammount[4].activeSelf) {
							PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 1200);
						
						} else {
							if (claim_ammount[5].activeSelf) {
								PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 1500);
							
							} else {
								if (claim_ammount[6].activeSelf) {
									PlayerPrefs.SetInt ("GoldCoins",PlayerPrefs.GetInt ("GoldCoins") + 2000);
		
								}
							}
						}
					}
				}
			}		
		}
		// Runs even when no marker is active, so the panels still close without paying.
		DailyReward_Screen.SetActive (false);
		Reward_Claim.SetActive (false);
		score_Label_Awake.score_Ref.Present_Score ();
	}
}
