/*
 * Drives an upgrade panel whose UI objects sit in one array, and charges currency kept in
 * PlayerPrefs. The three selection methods hide every entry and show a fixed set for their weapon.
 * Entries 0, 3 and 4 are each switched on by only one of those methods, and Up1n to Up6n read them
 * to tell which set to rebuild before adding their own level entries. Each purchase method
 * compares one stored balance with a fixed cost, shows Caution when it is short and otherwise
 * subtracts, then has the shared score label redraw. The array must hold at least 55 entries
 * because index 54 is used.
 */
using UnityEngine;


public class upgrade_Ui : MonoBehaviour
{

    // First on lable deals with Which weapon are used that only  show up based on selection of weapon

    public GameObject[] upgrate_items;
    /// <summary>
    /// Every purchase method shows this when the balance is below the cost, and nothing in this
    /// class hides it again.
    /// </summary>
    public GameObject Caution;


    /// <summary>
    /// Hides all entries, then shows 0, 2, 5, 50 and 51. Entry 0 is what the Up methods test to
    /// recognise this selection. With fewer than 52 entries the loop still hides everything, and
    /// then an IndexOutOfRangeException is thrown.
    /// </summary>
    public void pistol()
    {

        // Clearing first means the result does not depend on what the previous selection left
        // visible.
        for (int i = 0; i < upgrate_items.Length; i++)
        {
            upgrate_items[i].SetActive(false);

        }

        upgrate_items[2].SetActive(true);
        upgrate_items[5].SetActive(true);
        upgrate_items[0].SetActive(true);
        upgrate_items[50].SetActive(true);
        upgrate_items[51].SetActive(true);
    }

    /// <summary>
    /// Same clear-then-show scheme with 1, 3, 5, 48, 51 and 54. Entry 3 marks this selection for
    /// the Up methods.
    /// </summary>
    public void ShotGun()
    {

        for (int i = 0; i < upgrate_items.Length; i++)
        {
            upgrate_items[i].SetActive(false);

        }
        upgrate_items[3].SetActive(true);
        upgrate_items[1].SetActive(true);
        upgrate_items[5].SetActive(true);
        upgrate_items[48].SetActive(true);
        upgrate_items[51].SetActive(true);
        upgrate_items[54].SetActive(true);


    }

    /// <summary>
    /// Shows 1, 2, 4, 49, 51 and 54. Entry 4 marks this selection for the Up methods.
    /// </summary>
    public void Riffle()
    {

        for (int i = 0; i < upgrate_items.Length; i++)
        {
            upgrate_items[i].SetActive(false);

        }
        upgrate_items[4].SetActive(true);
        upgrate_items[1].SetActive(true);
        upgrate_items[2].SetActive(true);
        upgrate_items[49].SetActive(true);
        upgrate_items[51].SetActive(true);
        upgrate_items[54].SetActive(true);


    }


    /// <summary>
    /// Rebuilds the panel for whichever weapon is marked, adding level-one entries. Level n uses
    /// header 41+n and the pair 6n/6n+1 for pistol, 6n+2/6n+3 for ShotGun and 6n+4/6n+5 for Riffle,
    /// so here that is header 42 with 6/7, 8/9 or 10/11. If none of 0, 3 or 4 is visible, the call
    /// does nothing.
    /// </summary>
    public void Up1n()
    {
        // These are plain ifs, but each branch hides everything and shows only its own marker
        // again, so the later tests fail. If several markers were visible, 3 wins over 4 and 4
        // wins over 0.
        if (upgrate_items[3].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }

            // This branch lists the ShotGun entries itself instead of calling ShotGun, so 54 stays
            // hidden at level one, which is not the case in Up2n to Up6n. Showing 3 again keeps
            // the marker, so the next Up call still finds this weapon.
            upgrate_items[8].SetActive(true);
            upgrate_items[3].SetActive(true);
            upgrate_items[9].SetActive(true);
            upgrate_items[1].SetActive(true);
            upgrate_items[5].SetActive(true);
            upgrate_items[42].SetActive(true);
            upgrate_items[48].SetActive(true);
            upgrate_items[51].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[4].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }


            // Showing 4 again keeps the Riffle marker. As in the branch above, 54 is not shown
            // here.
            upgrate_items[4].SetActive(true);
            upgrate_items[1].SetActive(true);
            upgrate_items[2].SetActive(true);
            upgrate_items[10].SetActive(true);
            upgrate_items[11].SetActive(true);
            upgrate_items[42].SetActive(true);
            upgrate_items[49].SetActive(true);
            upgrate_items[51].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[0].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            // pistol runs the clearing loop again and turns 0 back on, so the marker survives for
            // later Up calls.
            pistol();
            upgrate_items[42].SetActive(true);
            upgrate_items[6].SetActive(true);
            upgrate_items[7].SetActive(true);
            upgrate_items[50].SetActive(true);
            upgrate_items[51].SetActive(true);
            upgrate_items[53].SetActive(true);

        }


    }


    /// <summary>
    /// Level two: header 43 plus 12/13, 14/15 or 16/17. Calling ShotGun, Riffle or pistol restores
    /// the base set and its marker, and the level entries are then added on top.
    /// </summary>
    public void Up2n()
    {
        if (upgrate_items[3].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            ShotGun();
            upgrate_items[43].SetActive(true);
            upgrate_items[14].SetActive(true);
            upgrate_items[15].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[4].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            Riffle();

            upgrate_items[43].SetActive(true);
            upgrate_items[16].SetActive(true);
            upgrate_items[17].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        // Tested last, so by this point the earlier branches have already hidden 0 if they ran.
        if (upgrate_items[0].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            pistol();
            upgrate_items[43].SetActive(true);

            upgrate_items[12].SetActive(true);
            upgrate_items[13].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

    }



    /// <summary>
    /// Level three, traced from the rule above: Riffle gets 6·3+4 = 22 and 23 with header 44,
    /// pistol gets 18/19 and ShotGun gets 20/21.
    /// </summary>
    public void Up3n()
    {
        if (upgrate_items[3].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            ShotGun();
            upgrate_items[44].SetActive(true);
            upgrate_items[20].SetActive(true);
            upgrate_items[21].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[4].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            Riffle();

            upgrate_items[44].SetActive(true);
            upgrate_items[22].SetActive(true);
            upgrate_items[23].SetActive(true);
            upgrate_items[53].SetActive(true);

        }

        if (upgrate_items[0].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            pistol();

            upgrate_items[44].SetActive(true);

            upgrate_items[18].SetActive(true);
            upgrate_items[19].SetActive(true);
            upgrate_items[53].SetActive(true);

        }

    }



    /// <summary>
    /// Level four: header 45, pistol 24/25, ShotGun 26/27, Riffle 28/29.
    /// </summary>
    public void Up4n()
    {
        if (upgrate_items[3].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            ShotGun();
            upgrate_items[45].SetActive(true);
            upgrate_items[26].SetActive(true);
            upgrate_items[27].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[4].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            Riffle();

            upgrate_items[45].SetActive(true);
            upgrate_items[28].SetActive(true);
            upgrate_items[29].SetActive(true);
            upgrate_items[53].SetActive(true);

        }

        if (upgrate_items[0].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            pistol();

            upgrate_items[45].SetActive(true);

            upgrate_items[24].SetActive(true);
            upgrate_items[25].SetActive(true);
            upgrate_items[53].SetActive(true);

        }

    }


    /// <summary>
    /// Level five: header 46, pistol 30/31, ShotGun 32/33, Riffle 34/35.
    /// </summary>
    public void Up5n()
    {
        if (upgrate_items[3].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            ShotGun();

            upgrate_items[46].SetActive(true);
            upgrate_items[32].SetActive(true);
            upgrate_items[33].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[4].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            Riffle();
            upgrate_items[46].SetActive(true);
            upgrate_items[34].SetActive(true);
            upgrate_items[35].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[0].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            pistol();

            upgrate_items[46].SetActive(true);

            upgrate_items[30].SetActive(true);
            upgrate_items[31].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

    }



    /// <summary>
    /// Level six: header 47, pistol 36/37, ShotGun 38/39, Riffle 40/41. Entry 53 is shown at every
    /// level.
    /// </summary>
    public void Up6n()
    {
        if (upgrate_items[3].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            ShotGun();

            upgrate_items[47].SetActive(true);
            upgrate_items[38].SetActive(true);
            upgrate_items[39].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[4].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            Riffle();
            upgrate_items[47].SetActive(true);
            upgrate_items[40].SetActive(true);
            upgrate_items[41].SetActive(true);
            upgrate_items[53].SetActive(true);
        }

        if (upgrate_items[0].activeSelf)
        {

            for (int i = 0; i < upgrate_items.Length; i++)
            {
                upgrate_items[i].SetActive(false);
            }
            pistol();

            upgrate_items[47].SetActive(true);

            upgrate_items[36].SetActive(true);
            upgrate_items[37].SetActive(true);
            upgrate_items[53].SetActive(true);
        }
    }


    /// <summary>
    /// Costs 40 GoldCoins. A balance equal to the cost is accepted, so 40 drops to 0, while 39 only
    /// shows Caution. A key that was never saved reads as 0 from PlayerPrefs.GetInt, so it fails
    /// any positive cost.
    /// </summary>
    public void Gs1()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 40)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 40);
        }


       // Runs on both outcomes, so the display is redrawn even when nothing was spent. It needs
       // score_Label_Awake.score_Ref to be set, or the call throws.
       score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 2 Diamond, with the same check-then-subtract rule.
    /// </summary>
    public void Gs2()
    {

        if (PlayerPrefs.GetInt("Diamond") < 2)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 2);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }


    /// <summary>
    /// Costs 600 GoldCoins.
    /// </summary>
    public void SG1()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 600)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 600);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }
    /// <summary>
    /// Costs 15 Diamond.
    /// </summary>
    public void SG2()
    {

        if (PlayerPrefs.GetInt("Diamond") < 15)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 15);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }



    /// <summary>
    /// Costs 500 GoldCoins.
    /// </summary>
    public void RG1()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 500)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 500);
        }


        score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 10 Diamond.
    /// </summary>
    public void RG2()
    {

        if (PlayerPrefs.GetInt("Diamond") < 10)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 10);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 310 GoldCoins.
    /// </summary>
    public void Gs3()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 310)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 310);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 8 Diamond.
    /// </summary>
    public void GS4()
    {

        if (PlayerPrefs.GetInt("Diamond") < 8)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 8);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 1300 GoldCoins, so a balance of 1500 is left at 200.
    /// </summary>
    public void SGS3()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 1300)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 1300);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 25 Diamond.
    /// </summary>
    public void SGS4()
    {

        if (PlayerPrefs.GetInt("Diamond") < 25)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 25);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }



    /// <summary>
    /// Costs 1150 GoldCoins.
    /// </summary>
    public void RG3()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 1150)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 1150);
        }


        score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 20 Diamond.
    /// </summary>
    public void RG4()
    {

        if (PlayerPrefs.GetInt("Diamond") < 20)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 20);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 350 GoldCoins.
    /// </summary>
    public void GS5()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 350)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 350);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 6 Diamond.
    /// </summary>
    public void Gs6()
    {

        if (PlayerPrefs.GetInt("Diamond") < 6)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 6);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 1400 GoldCoins.
    /// </summary>
    public void SGS5()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 1400)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 1400);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 25 Diamond, the same as SGS4.
    /// </summary>
    public void SGS6()
    {

        if (PlayerPrefs.GetInt("Diamond") < 25)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 25);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }



    /// <summary>
    /// Costs 1200 GoldCoins.
    /// </summary>
    public void RG5()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 1200)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 1200);
        }


        score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 20 and, unlike RG2, RG4, RG8, RG10 and RG12, checks and spends GoldCoins rather than
    /// Diamond.
    /// </summary>
    public void RG6()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 20)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 20);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 330 GoldCoins.
    /// </summary>
    public void GS7()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 330)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 330);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 10 and, unlike GS4, Gs6, GS10 and GS12, draws on GoldCoins rather than Diamond.
    /// </summary>
    public void GS8()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 10)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 10);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 450 GoldCoins.
    /// </summary>
    public void SGS7()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 450)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 450);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 2 Diamond.
    /// </summary>
    public void SGS8()
    {

        if (PlayerPrefs.GetInt("Diamond") < 2)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 2);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }



    /// <summary>
    /// Costs 360 GoldCoins.
    /// </summary>
    public void RG7()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 360)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 360);
        }


        score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 20 Diamond.
    /// </summary>
    public void RG8()
    {

        if (PlayerPrefs.GetInt("Diamond") < 20)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 20);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }






    /// <summary>
    /// Costs 8 GoldCoins.
    /// </summary>
    public void GS9()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 8)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 8);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 3 Diamond.
    /// </summary>
    public void GS10()
    {

        if (PlayerPrefs.GetInt("Diamond") < 3)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 3);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 250 GoldCoins.
    /// </summary>
    public void SGS9()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 250)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 250);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 4 Diamond.
    /// </summary>
    public void SGS10()
    {

        if (PlayerPrefs.GetInt("Diamond") < 4)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 4);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }



    /// <summary>
    /// Costs 110 GoldCoins.
    /// </summary>
    public void RG9()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 110)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 110);
        }


        score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 3 Diamond.
    /// </summary>
    public void RG10()
    {

        if (PlayerPrefs.GetInt("Diamond") < 3)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 3);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 120 GoldCoins.
    /// </summary>
    public void GS11()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 120)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 120);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 8 Diamond.
    /// </summary>
    public void GS12()
    {

        if (PlayerPrefs.GetInt("Diamond") < 8)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 8);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 620 GoldCoins.
    /// </summary>
    public void SGS11()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 620)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 620);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }

    /// <summary>
    /// Costs 10 Diamond.
    /// </summary>
    public void SGS12()
    {

        if (PlayerPrefs.GetInt("Diamond") < 10)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 10);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }



    /// <summary>
    /// Costs 400 GoldCoins.
    /// </summary>
    public void RG11()
    {

        if (PlayerPrefs.GetInt("GoldCoins") < 400)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("GoldCoins", PlayerPrefs.GetInt("GoldCoins") - 400);
        }


        score_Label_Awake.score_Ref.Present_Score();
    }

    /// <summary>
    /// Costs 10 Diamond, the same as RG2 and SGS12.
    /// </summary>
    public void RG12()
    {

        if (PlayerPrefs.GetInt("Diamond") < 10)
        {

            Caution.SetActive(true);
        }
        else
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") - 10);
        }


        score_Label_Awake.score_Ref.Present_Score();

    }
}
