/*
 * Shows the stored gold, silver and diamond counts in every label assigned for each currency. On
 * Awake it also highlights the unlocked levels in the level-select menu. Awake publishes the
 * instance in score_Ref, so other scripts can call Present_Score to refresh the labels later.
 */
using UnityEngine;

public class score_Label_Awake : MonoBehaviour {
/// <summary>
/// Set in Awake, so it refers to the most recently woken instance.
/// </summary>
public static score_Label_Awake score_Ref;
	public GameObject[] ui_Lables_Gold;
	public GameObject[] ui_Lables_Silver;
	public GameObject[] ui_Lables_Diamond;
	public GameObject[] dull_spt;
	public GameObject[] high_spt;

	/// <summary>
	/// Refreshes the labels without touching the stored values, unlike Awake.
	/// </summary>
	public void Present_Score(){
		for( int jjj=0; jjj< ui_Lables_Gold.Length; jjj++){
			// GetInt returns 0 for a key that was never saved, so new players see 0.
			ui_Lables_Gold[jjj].GetComponent<UILabel>().text = PlayerPrefs.GetInt("GoldCoins").ToString();
		}
		for( int jjj=0; jjj< ui_Lables_Silver.Length; jjj++){
			ui_Lables_Silver[jjj].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Silver_Coins").ToString();
		}
		for( int jjj=0; jjj< ui_Lables_Diamond.Length; jjj++){
			ui_Lables_Diamond[jjj].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Diamond").ToString();
		}
	}
	
	void Awake () {
		score_Ref = this;
		// Total_Id_Level is added to GoldCoins every time Awake runs. Each new instance adds it
		// again; for example, 100 gold plus 20 becomes 120, then 140 on the next Awake.
		PlayerPrefs.SetInt("GoldCoins",PlayerPrefs.GetInt("GoldCoins") + PlayerPrefs.GetInt("Total_Id_Level"));
		// The labels are filled after the addition, so they show the updated gold total.
		for( int jjj=0; jjj< ui_Lables_Gold.Length; jjj++){
			ui_Lables_Gold[jjj].GetComponent<UILabel>().text = PlayerPrefs.GetInt("GoldCoins").ToString();
		}
		for( int jjj=0; jjj< ui_Lables_Silver.Length; jjj++){
			ui_Lables_Silver[jjj].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Silver_Coins").ToString();
		}

		for( int jjj=0; jjj< ui_Lables_Diamond.Length; jjj++){
			ui_Lables_Diamond[jjj].GetComponent<UILabel>().text = PlayerPrefs.GetInt("Diamond").ToString();
		}

		//  below if else condition is to dull some of the spritesheet
		//by selecting the levels in select level menu	
		if(PlayerPrefs.GetInt("HighestLvl") == 2){

			for( int jjj=0; jjj< 1; jjj++){
				// dull_spt and high_spt are paired by index, so entry jjj of each stands for the
				// same level button.
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 3){
			// HighestLvl 3 covers indices 0 and 1.
			for( int jjj=0; jjj< 2; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 4){
			for( int jjj=0; jjj< 3; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 5){
			// HighestLvl 5 covers indices 0 to 3.
			for( int jjj=0; jjj< 4; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 6){
			for( int jjj=0; jjj< 5; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 7){
			for( int jjj=0; jjj< 6; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}

		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 8){
			for( int jjj=0; jjj< 7; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 9){
			for( int jjj=0; jjj< 8; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 10){
			// HighestLvl 10 covers indices 0 to 8.
			for( int jjj=0; jjj< 9; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 11){
			for( int jjj=0; jjj< 10; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 12){
			for( int jjj=0; jjj< 11; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 13){
			for( int jjj=0; jjj< 12; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 14){
			for( int jjj=0; jjj< 13; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 15){
			// HighestLvl 15 covers indices 0 to 13.
			for( int jjj=0; jjj< 14; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 16){
			for( int jjj=0; jjj< 15; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 17){
			for( int jjj=0; jjj< 16; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 18){
			for( int jjj=0; jjj< 17; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 19){
			for( int jjj=0; jjj< 18; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 20){
			// HighestLvl 20 covers indices 0 to 18.
			for( int jjj=0; jjj< 19; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 21){
			for( int jjj=0; jjj< 20; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
			
		}

		else if(PlayerPrefs.GetInt("HighestLvl") == 22){
			for( int jjj=0; jjj< 21; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 23){
			for( int jjj=0; jjj< 22; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 24){
			for( int jjj=0; jjj< 23; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 25){
			// HighestLvl 25 covers indices 0 to 23.
			for( int jjj=0; jjj< 24; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 26){
			for( int jjj=0; jjj< 25; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}

		else if(PlayerPrefs.GetInt("HighestLvl") == 27){
			for( int jjj=0; jjj< 26; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 28){
			for( int jjj=0; jjj< 27; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 29){
			for( int jjj=0; jjj< 28; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
		else if(PlayerPrefs.GetInt("HighestLvl") == 30){
			// HighestLvl 30 needs at least 29 entries in both dull_spt and high_spt, indices 0 to
			// 28.
			for( int jjj=0; jjj< 29; jjj++){
				dull_spt[jjj].SetActive(false);
				high_spt[jjj].SetActive(true);
			}
		}
	}
}
