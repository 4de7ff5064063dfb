/*
 * Fills the level-info panel for a chosen level button. The button's name is the level number: it
 * becomes the title, is saved as Lvl, and picks a reward amount and a caption.
 */
using UnityEngine;

public class level_Display_ : MonoBehaviour {

	public GameObject Text_Level;
	public GameObject Reward_amount;
	public GameObject Info_label;
	public GameObject[] value;

	/// <summary>
	/// Gob is expected to be named "1" to "30". Any other name changes only the title and leaves
	/// Lvl and the other labels as they were.
	/// </summary>
	public void level_Display(GameObject Gob){
	
		// The title is set before any branch, so it updates for every name.
		Text_Level.gameObject.GetComponent<UILabel>().text = Gob.transform.name;

		// Each branch saves Lvl as the same number as the name, so the last button pressed decides
		// which level is stored.
		if(Gob.transform.name == "1"){
			PlayerPrefs.SetInt("Lvl",1);
			// Rewards grow by 30 for levels 1 to 3.
			Reward_amount.GetComponent<UILabel>().text = "30";
			Info_label.GetComponent<UILabel>().text = "Horror Zombies";
		}
		else if(Gob.transform.name == "2"){
			PlayerPrefs.SetInt("Lvl",2);
			Reward_amount.GetComponent<UILabel>().text = "60";
			Info_label.GetComponent<UILabel>().text = "Need weapon**";
		}
		else if(Gob.transform.name == "3"){
			PlayerPrefs.SetInt("Lvl",3);
			Reward_amount.GetComponent<UILabel>().text = "90";
			Info_label.GetComponent<UILabel>().text = "Dirty Zombies";
		}
		else if(Gob.transform.name == "4"){
			PlayerPrefs.SetInt("Lvl",4);
			// From level 4 the reward is 150 plus 50 per level after 4. For example, level 10
			// gives 150 + 50 × 6 = 450.
			Reward_amount.GetComponent<UILabel>().text = "150";
			Info_label.GetComponent<UILabel>().text = "Boss Zombies";
		}
		else if(Gob.transform.name == "5"){
			PlayerPrefs.SetInt("Lvl",5);
			Reward_amount.GetComponent<UILabel>().text = "200";
			Info_label.GetComponent<UILabel>().text = "Scary Zombies";
		}
		else if(Gob.transform.name == "6"){
			PlayerPrefs.SetInt("Lvl",6);
			Reward_amount.GetComponent<UILabel>().text = "250";
			Info_label.GetComponent<UILabel>().text = "Dog Zombies";
		}
		else if(Gob.transform.name == "7"){
			PlayerPrefs.SetInt("Lvl",7);
			Reward_amount.GetComponent<UILabel>().text = "300";
			Info_label.GetComponent<UILabel>().text = "Louder Zom";
		}
		else if(Gob.transform.name == "8"){
			PlayerPrefs.SetInt("Lvl",8);
			Reward_amount.GetComponent<UILabel>().text = "350";
			Info_label.GetComponent<UILabel>().text = "Boss zom";
		}
		else if(Gob.transform.name == "9"){
			PlayerPrefs.SetInt("Lvl",9);
			Reward_amount.GetComponent<UILabel>().text = "400";
			// Captions are reused. "Horror Zombies" appears for levels 1, 9, 16, 20, 27 and 29.
			Info_label.GetComponent<UILabel>().text = "Horror Zombies";
		}
		else if(Gob.transform.name == "10"){
			PlayerPrefs.SetInt("Lvl",10);
			Reward_amount.GetComponent<UILabel>().text = "450";
			// The caption is plain display text and is not stored anywhere.
			Info_label.GetComponent<UILabel>().text = "Ugly* Zombies";
		}
		else if(Gob.transform.name == "11"){
			PlayerPrefs.SetInt("Lvl",11);
			Reward_amount.GetComponent<UILabel>().text = "500";
			Info_label.GetComponent<UILabel>().text = "Get Reward";
		}
		else if(Gob.transform.name == "12"){
			PlayerPrefs.SetInt("Lvl",12);
			Reward_amount.GetComponent<UILabel>().text = "550";
			Info_label.GetComponent<UILabel>().text = "Get diamond";
		}
		else if(Gob.transform.name == "13"){
			PlayerPrefs.SetInt("Lvl",13);
			Reward_amount.GetComponent<UILabel>().text = "600";
			Info_label.GetComponent<UILabel>().text = "Zom** Fear";
		}
		else if(Gob.transform.name == "14"){
			PlayerPrefs.SetInt("Lvl",14);
			Reward_amount.GetComponent<UILabel>().text = "650";
			Info_label.GetComponent<UILabel>().text = "Get Silver";
		}
		else if(Gob.transform.name == "15"){
			PlayerPrefs.SetInt("Lvl",15);
			// Level 15: 150 + 50 × 11 = 700.
			Reward_amount.GetComponent<UILabel>().text = "700";
			Info_label.GetComponent<UILabel>().text = "Danger Zombies";
		}
		else if(Gob.transform.name == "16"){
			PlayerPrefs.SetInt("Lvl",16);
			Reward_amount.GetComponent<UILabel>().text = "750";
			Info_label.GetComponent<UILabel>().text = "Horror Zombies";
		}
		else if(Gob.transform.name == "17"){
			PlayerPrefs.SetInt("Lvl",17);
			Reward_amount.GetComponent<UILabel>().text = "800";
			Info_label.GetComponent<UILabel>().text = "Need weapon**";
		}
		else if(Gob.transform.name == "18"){
			PlayerPrefs.SetInt("Lvl",18);
			Reward_amount.GetComponent<UILabel>().text = "850";
			Info_label.GetComponent<UILabel>().text = "Dirty Zombies";
		}
		else if(Gob.transform.name == "19"){
			PlayerPrefs.SetInt("Lvl",19);
			Reward_amount.GetComponent<UILabel>().text = "900";
			Info_label.GetComponent<UILabel>().text = "Get Silver";
		}
		else if(Gob.transform.name == "20"){
			PlayerPrefs.SetInt("Lvl",20);
			Reward_amount.GetComponent<UILabel>().text = "950";
			Info_label.GetComponent<UILabel>().text = "Horror Zombies";
		}
		else if(Gob.transform.name == "21"){
			PlayerPrefs.SetInt("Lvl",21);
			// Level 21: 150 + 50 × 17 = 1000.
			Reward_amount.GetComponent<UILabel>().text = "1000";
			Info_label.GetComponent<UILabel>().text = "Get Reward";
		}

		else if(Gob.transform.name == "22"){	
			PlayerPrefs.SetInt("Lvl",22);
			Reward_amount.GetComponent<UILabel>().text = "1050";
			Info_label.GetComponent<UILabel>().text = "Louder Zom";
		}
		else if(Gob.transform.name == "23"){
			PlayerPrefs.SetInt("Lvl",23);
			Reward_amount.GetComponent<UILabel>().text = "1100";
			Info_label.GetComponent<UILabel>().text = "Get Diamond";
		}
		else if(Gob.transform.name == "24"){
			PlayerPrefs.SetInt("Lvl",24);
			Reward_amount.GetComponent<UILabel>().text = "1150";
			Info_label.GetComponent<UILabel>().text = "Get Bullets";
		}
		else if(Gob.transform.name == "25"){
			PlayerPrefs.SetInt("Lvl",25);
			Reward_amount.GetComponent<UILabel>().text = "1200";
			// The reward here is display text only. This method writes nothing to Mission_Coins or
			// GoldCoins.
			Info_label.GetComponent<UILabel>().text = "Scary Room";
		}
		else if(Gob.transform.name == "26"){
			PlayerPrefs.SetInt("Lvl",26);
			Reward_amount.GetComponent<UILabel>().text = "1250";
			Info_label.GetComponent<UILabel>().text = "Zom** Danger";
		}
		else if(Gob.transform.name == "27"){
			PlayerPrefs.SetInt("Lvl",27);
			Reward_amount.GetComponent<UILabel>().text = "1300";
			Info_label.GetComponent<UILabel>().text = "Horror Zombies";
		}
		else if(Gob.transform.name == "28"){
			PlayerPrefs.SetInt("Lvl",28);
			Reward_amount.GetComponent<UILabel>().text = "1350";
			Info_label.GetComponent<UILabel>().text = "Attack Once";
		}
		else if(Gob.transform.name == "29"){
			PlayerPrefs.SetInt("Lvl",29);
			Reward_amount.GetComponent<UILabel>().text = "1400";
			Info_label.GetComponent<UILabel>().text = "Horror Zombies";
		}
		else if(Gob.transform.name == "30"){
			PlayerPrefs.SetInt("Lvl",30);
			Reward_amount.GetComponent<UILabel>().text = "1450";
			// Level 30 ends the table at 150 + 50 × 26 = 1450.
			Info_label.GetComponent<UILabel>().text = "Dirty Zombies";
		}
	}

}
