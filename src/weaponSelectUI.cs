/*
 * Switches a weapon-selection panel by hiding every entry of weapon_select_Stuff and then showing
 * a fixed subset. pistol, shotGun and Riffle mix entries 0, 1 and 2 differently and all show 6.
 * weapons_weponselect also writes j on the shared Ui_script_ instance.
 */
using UnityEngine;

public class weaponSelectUI : MonoBehaviour
{

    /// <summary>
    /// Static slot for an instance, but this class never assigns it.
    /// </summary>
    public static weaponSelectUI weponseluiReference;
    //This is Lables Where Which weapon are selected based On this Lable it change the stuff and functionlity on syn with ui.


    public GameObject[] weapon_select_Stuff;

    public void pistol()
    {

        for (int i = 0; i < weapon_select_Stuff.Length; i++)
        {
            weapon_select_Stuff[i].SetActive(false);

        }


        weapon_select_Stuff[3].SetActive(true);
        weapon_select_Stuff[2].SetActive(true);
        weapon_select_Stuff[1].SetActive(true);



        weapon_select_Stuff[6].SetActive(true);

    }

    /// <summary>
    /// Shows 21, 22, 23 and 26, so the array needs at least 27 entries.
    /// </summary>
    public void weapon_selction()
    {

        for (int i = 0; i < weapon_select_Stuff.Length; i++)
        {
            weapon_select_Stuff[i].SetActive(false);

        }


        weapon_select_Stuff[21].SetActive(true);
        weapon_select_Stuff[22].SetActive(true);
        weapon_select_Stuff[23].SetActive(true);


        weapon_select_Stuff[26].SetActive(true);



    }

    public void shotGun()
    {

        for (int i = 0; i < weapon_select_Stuff.Length; i++)
        {
            weapon_select_Stuff[i].SetActive(false);

        }
        weapon_select_Stuff[4].SetActive(true);
        weapon_select_Stuff[0].SetActive(true);
        weapon_select_Stuff[1].SetActive(true);


        weapon_select_Stuff[6].SetActive(true);


    }

    public void Riffle()
    {

        for (int i = 0; i < weapon_select_Stuff.Length; i++)
        {
            weapon_select_Stuff[i].SetActive(false);

        }
        weapon_select_Stuff[5].SetActive(true);
        weapon_select_Stuff[0].SetActive(true);
        weapon_select_Stuff[2].SetActive(true);

        weapon_select_Stuff[6].SetActive(true);


    }

    /// <summary>
    /// Sets Ui_script_.UI_Script_Reference.j to 1 before clearing. That static reference must
    /// already exist, or the call throws before any entry changes. Afterwards only entry 9 is
    /// visible.
    /// </summary>
    public void weapons_weponselect()
    {
        Ui_script_.UI_Script_Reference.j = 1;

        for (int i = 0; i < weapon_select_Stuff.Length; i++)
        {
            weapon_select_Stuff[i].SetActive(false);
        }
        weapon_select_Stuff[9].SetActive(true);

    }
}
