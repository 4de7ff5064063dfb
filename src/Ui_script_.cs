/*
 * Switches menu screens by array index. Most handlers first turn off every entry of Screens_UI and
 * then turn on a fixed set, so the Inspector order decides what each button shows. Field j records
 * where weapon detail was opened from: Play_Main_Menu sets 0, weaponButton_In_weaponselection sets
 * 1, and back_weapon_Display reads it to pick its target. Start stores this instance in a static
 * reference for other scripts.
 */
using UnityEngine;

public class Ui_script_ : MonoBehaviour {
	/// <summary>
	/// This is null for other scripts until this component's Start has run.
	/// </summary>
	public static Ui_script_ UI_Script_Reference;
	/// <summary>
	/// Must hold at least 12 entries, because handlers index up to 11. A shorter array throws
	/// IndexOutOfRangeException.
	/// </summary>
	public GameObject[] Screens_UI;
	/// <summary>
	/// Must hold at least 6 entries, because index 5 is used.
	/// </summary>
	public GameObject[] weaponselect_items;
	public GameObject[] wepons_detail_item;
		public GameObject[] upgrade_items;
		/// <summary>
		/// Must hold at least 4 entries, because index 3 is used.
		/// </summary>
		public GameObject[] upgrade_For_back;

	public GameObject use_Pistol_Normal_weapons;
	/// <summary>
	/// The handlers here only set 0 or 1. Any other value makes back_weapon_Display do nothing.
	/// </summary>
	public int j;

	void Start () {
	UI_Script_Reference=this;
	}



	/// <summary>
	/// All select items are hidden and then 1, 2 and 3 are shown. The shotgun and rifle handlers
	/// follow the same pattern with their own three indexes.
	/// </summary>
	public void weaponSelected_gun(){
		for(int i =0 ; i<weaponselect_items.Length;i++){
			weaponselect_items[i].SetActive(false);
		}
		weaponselect_items [3].SetActive (true);
		weaponselect_items [1].SetActive (true);
		weaponselect_items [2].SetActive (true);


	}

	public void Mission_Button(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [2].SetActive (true);

	}

	/// <summary>
	/// Turns on every entry of upgrade_items without hiding any of them first.
	/// </summary>
	public void Upgrade_in_weaponselection(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [4].SetActive (true);
		for (int i = 0; i < upgrade_items.Length; i++) {
			upgrade_items [i].SetActive (true);
		}

	}

	public void weaponSelected_shotgun(){
		for(int i =0 ; i<weaponselect_items.Length;i++){
			weaponselect_items[i].SetActive(false);
		}
		weaponselect_items [4].SetActive (true);
		weaponselect_items [1].SetActive (true);
		weaponselect_items [0].SetActive (true);
	}


	public void weaponSelected_Riffle(){
		for(int i =0 ; i<weaponselect_items.Length;i++){
			weaponselect_items[i].SetActive(false);
		}
		weaponselect_items [5].SetActive (true);
		weaponselect_items [2].SetActive (true);
		weaponselect_items [0].SetActive (true);
	}


	/// <summary>
	/// Screens 0, 8 and 9 form the base view that several handlers restore. This one adds screen 3,
	/// and Setting adds screen 6.
	/// </summary>
	public void Package_Button(){
		for(int i =0 ; i<Screens_UI.Length;i++){
					Screens_UI[i].SetActive(false);
				}
		Screens_UI [0].SetActive (true);
		Screens_UI [3].SetActive (true);
		Screens_UI [8].SetActive (true);
		Screens_UI [9].SetActive (true);

	}

	/// <summary>
	/// Does not clear Screens_UI; it only swaps screen 11 for screen 10. Setting j to 1 makes the
	/// next back return to the 5/11/7 view.
	/// </summary>
	public void weaponButton_In_weaponselection(){
		
		Screens_UI [11].SetActive (false);
		Screens_UI [10].SetActive (true);
		for(int i =0 ; i<wepons_detail_item.Length;i++){
		wepons_detail_item[i].SetActive(false);
		}
		wepons_detail_item [1].SetActive (true);
		wepons_detail_item [5].SetActive (true);
		wepons_detail_item [2].SetActive (true);
		j = 1;
	}

	public void Cancel_(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		
		Screens_UI [0].SetActive (true);

		Screens_UI [8].SetActive (true);
		Screens_UI [9].SetActive (true);
	}

	public void ShotHun_in_weaponDetails(){
		for(int i =0 ; i<wepons_detail_item.Length;i++){
			wepons_detail_item[i].SetActive(false);
		}
		
		wepons_detail_item [3].SetActive (true);
		wepons_detail_item [0].SetActive (true);
		wepons_detail_item [5].SetActive (true);
	}

	public void Pistol_in_weaponDetails(){
		for(int i =0 ; i<wepons_detail_item.Length;i++){
			wepons_detail_item[i].SetActive(false);
		}
		
		wepons_detail_item [1].SetActive (true);
		wepons_detail_item [2].SetActive (true);
		wepons_detail_item [5].SetActive (true);
	}

	public void Riffle_in_weaponDetails(){
		for(int i =0 ; i<wepons_detail_item.Length;i++){
			wepons_detail_item[i].SetActive(false);
		}
		
		wepons_detail_item [4].SetActive (true);
		wepons_detail_item [2].SetActive (true);
		wepons_detail_item [0].SetActive (true);
	}



	public void Setting(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [0].SetActive (true);
		Screens_UI [6].SetActive (true);
		Screens_UI [8].SetActive (true);
		Screens_UI [9].SetActive (true);
	}

	public void Seting_Ok_Buton(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [0].SetActive (true);
		Screens_UI [8].SetActive (true);
		Screens_UI [9].SetActive (true);

	}

	/// <summary>
	/// Shows the same 5/11/7 set as Play_Main_Menu but leaves j unchanged. In upgrade_For_back,
	/// index 3 is then the only entry left on.
	/// </summary>
	public void back_In_Upgrade(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [5].SetActive (true);
		Screens_UI [11].SetActive (true);
		Screens_UI [7].SetActive (true);
		for(int i =0 ; i<upgrade_For_back.Length;i++){
			upgrade_For_back[i].SetActive(false);
		}
		upgrade_For_back [3].SetActive (true);

	}
	/// <summary>
	/// Resetting j to 0 makes back from weapon detail go to the base 0/8/9 screens.
	/// </summary>
	public void Play_Main_Menu(){
		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [5].SetActive (true);
		Screens_UI [11].SetActive (true);
		Screens_UI [7].SetActive (true);
		j=0;
	}
	/// <summary>
	/// Example: Play_Main_Menu sets j=0, and the weapon button sets j=1. Back then shows 5/11/7 and
	/// resets j to 0, so a second back shows 0/8/9.
	/// </summary>
	public void back_weapon_Display(){

		if (j == 0) {
			for(int i =0 ; i<Screens_UI.Length;i++){
				Screens_UI[i].SetActive(false);
			}
			Screens_UI [0].SetActive (true);
			Screens_UI [8].SetActive (true);
			Screens_UI [9].SetActive (true);




		} else if (j == 1) {
			Debug.Log("hola");
			for(int i =0 ; i<Screens_UI.Length;i++){
				Screens_UI[i].SetActive(false);
			}
			Screens_UI [5].SetActive (true);
			Screens_UI [11].SetActive (true);
			Screens_UI [7].SetActive (true);
			j=0;
				
		}
				

	}

	/// <summary>
	/// Reaches the same state as the j==0 branch of back_weapon_Display, but does not read or
	/// change j.
	/// </summary>
	public void _weapon_Details(){

		for(int i =0 ; i<Screens_UI.Length;i++){
			Screens_UI[i].SetActive(false);
		}
		Screens_UI [0].SetActive (true);
		Screens_UI [8].SetActive (true);
		Screens_UI [9].SetActive (true);
	}

}
