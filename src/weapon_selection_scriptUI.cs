/*
 * Swaps visible groups in one UI array. Each public method hides every entry of All_stuff and then
 * shows its own fixed indices, so the methods can be called in any order and the last call decides
 * what is visible. Start shows the same set as Pistol, which makes that the opening view.
 */
using UnityEngine;

public class weapon_selection_scriptUI : MonoBehaviour
{


    /// <summary>
    /// Needs at least 30 entries because shot_Gun and Riffle use index 29.
    /// </summary>
    public GameObject[] All_stuff;

    void Start()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);
        }

        All_stuff[3].SetActive(true);


        All_stuff[6].SetActive(true);
        All_stuff[1].SetActive(true);
        All_stuff[2].SetActive(true);


        All_stuff[10].SetActive(true);
        All_stuff[14].SetActive(true);

    }




    /// <summary>
    /// Shows 1, 2, 3, 6, 10 and 14. shot_Gun and Riffle also keep 10 and 14, and every method
    /// except Mission_Button keeps 10.
    /// </summary>
    public void Pistol()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);
        }


        All_stuff[3].SetActive(true);
        All_stuff[6].SetActive(true);
        All_stuff[1].SetActive(true);
        All_stuff[2].SetActive(true);


        All_stuff[10].SetActive(true);
        All_stuff[14].SetActive(true);




    }


    public void shot_Gun()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);
        }
        All_stuff[4].SetActive(true);

        All_stuff[0].SetActive(true);
        All_stuff[1].SetActive(true);

        All_stuff[8].SetActive(true);


        All_stuff[10].SetActive(true);
        All_stuff[14].SetActive(true);
        All_stuff[29].SetActive(true);



    }


    public void Riffle()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);
        }
        All_stuff[5].SetActive(true);

        All_stuff[0].SetActive(true);
        All_stuff[2].SetActive(true);

        All_stuff[7].SetActive(true);

        All_stuff[10].SetActive(true);
        All_stuff[14].SetActive(true);
        All_stuff[29].SetActive(true);

    }
    /// <summary>
    /// Shows 13 and 15 to 20, plus 10.
    /// </summary>
    public void Upgrade_Button()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);
        }


        All_stuff[13].SetActive(true);
        All_stuff[15].SetActive(true);
        All_stuff[16].SetActive(true);
        All_stuff[17].SetActive(true);
        All_stuff[18].SetActive(true);
        All_stuff[19].SetActive(true);


        All_stuff[10].SetActive(true);
        All_stuff[20].SetActive(true);


    }

    /// <summary>
    /// Shows 21, 22, 23, 26, 27 and 10.
    /// </summary>
    public void weapon_button()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);
        }

        All_stuff[21].SetActive(true);

        All_stuff[22].SetActive(true);
        All_stuff[23].SetActive(true);

        All_stuff[26].SetActive(true);

        All_stuff[27].SetActive(true);

        All_stuff[10].SetActive(true);
    }

    /// <summary>
    /// Leaves only entry 28 visible.
    /// </summary>
    public void Mission_Button()
    {
        for (int i = 0; i < All_stuff.Length; i++)
        {
            All_stuff[i].SetActive(false);

        }
        All_stuff[28].SetActive(true);
    }


    // Update is called once per frame
    void Update()
    {

    }
}
