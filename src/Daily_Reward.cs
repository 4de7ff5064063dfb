/*
 * Shows a seven-step daily reward screen at most once per new day, keeping progress in the
 * PlayerPrefs keys Time, Day, Month and Claim_Day1, using UTC dates. Start first begins a streak
 * when none is running and the stored day or month differs from today, highlighting the first
 * coin. It then compares today with the stored date. A later day of the same month, or any other
 * month, shows the screen and advances Claim_Day1 by one, highlighting the coin at its old value.
 * The seventh coin ends the streak by resetting Time and Claim_Day1 to 0.
 */
using UnityEngine;
using System;

public class Daily_Reward : MonoBehaviour
{
    string date_String;
    DateTime old_Month;
    DateTime New_Month;
    DateTime olddate;
    DateTime newdate;
    DateTime StartTime;

    public GameObject Daily_Rewardscreen;
    public GameObject[] Highlited_coins;
    public GameObject[] Normal_coins;


    // Start is called before the first frame update
    void Start()
    {
        // A streak that ended after the seventh reward starts over on a later day, not on the same one.
        if (PlayerPrefs.GetInt("Time") == 0 && (PlayerPrefs.GetInt("Day") != DateTime.UtcNow.Day || PlayerPrefs.GetInt("Month") != DateTime.UtcNow.Month))
        {
            // Time 1 marks a running streak, which stops the block above from restarting it. On a
            // first launch every key reads 0, and no day of the month is 0, so this block runs.
            PlayerPrefs.SetInt("Time", 1);
            olddate = DateTime.UtcNow;
            // Saving today's month and day here makes the check below see a difference of zero on
            // this same run, so a new streak shows only the first coin instead of also advancing
            // to the second.
            PlayerPrefs.SetInt("Month", olddate.Month);
            PlayerPrefs.SetInt("Day", olddate.Day);

            Daily_Rewardscreen.SetActive(true);


            // Every coin is reset to normal before one is highlighted, so only one highlighted
            // coin shows. Both arrays need at least seven entries, since indices up to 6 are used.
            for (int i = 0; i < Highlited_coins.Length; i++)
            {
                Highlited_coins[i].SetActive(false);
            }
            for (int i = 0; i < Normal_coins.Length; i++)
            {
                Normal_coins[i].SetActive(true);
            }
            Highlited_coins[0].SetActive(true);
            Normal_coins[0].SetActive(false);


            // Claim_Day1 holds the index of the coin to highlight on the next qualifying day.
            PlayerPrefs.SetInt("Claim_Day1", 1);
        }




        newdate = DateTime.UtcNow;

        // Only month and day are stored, so the year plays no part: the same month number in
        // another year is judged by the day test below.
        if (PlayerPrefs.GetInt("Month") == newdate.Month)
        {
            // Example: stored Day 10 and today 11 gives 1, so a reward shows. Today 10 gives 0 and
            // nothing happens. An earlier day gives a negative number, also shows nothing, and
            // leaves Day unchanged.
            if((newdate.Day) -PlayerPrefs.GetInt("Day") >= 1)
            {
                // The screen shows even if Claim_Day1 holds a value outside 0 to 6, in which case
                // no branch below changes the coins.
                Daily_Rewardscreen.SetActive(true);

                // A count of 0 only moves to 1 and leaves the coins as the scene set them.
                if (PlayerPrefs.GetInt("Claim_Day1") == 0)
                {
                    PlayerPrefs.SetInt("Claim_Day1", 1);
                }
                else if(PlayerPrefs.GetInt("Claim_Day1") == 1)
                {
                    for (int i = 0; i < Highlited_coins.Length; i++)
                    {
                        Highlited_coins[i].SetActive(false);
                    }
                    for (int i = 0; i < Normal_coins.Length; i++)
                    {
                        Normal_coins[i].SetActive(true);
                    }
                    // Each step follows one pattern: clear all highlights, highlight the coin at
                    // the current count, then store count plus one. For example, count 3
                    // highlights index 3 and stores 4. The else-if chain lets only one step run
                    // per launch.
                    Highlited_coins[1].SetActive(true);
                    Normal_coins[1].SetActive(false);
                    PlayerPrefs.SetInt("Claim_Day1", 2);
                }
                else if (PlayerPrefs.GetInt("Claim_Day1") == 2)
                {
                    for (int i = 0; i < Highlited_coins.Length; i++)
                    {
                        Highlited_coins[i].SetActive(false);
                    }
                    for (int i = 0; i < Normal_coins.Length; i++)
                    {
                        Normal_coins[i].SetActive(true);
                    }
                    Highlited_coins[2].SetActive(true);
                    Normal_coins[2].SetActive(false);
                    PlayerPrefs.SetInt("Claim_Day1", 3);
                }
                else if (PlayerPrefs.GetInt("Claim_Day1") == 3)
                {
                    for (int i = 0; i < Highlited_coins.Length; i++)
                    {
                        Highlited_coins[i].SetActive(false);
                    }
                    for (int i = 0; i < Normal_coins.Length; i++)
                    {
                        Normal_coins[i].SetActive(true);
                    }
                    Highlited_coins[3].SetActive(true);
                    Normal_coins[3].SetActive(false);

                    PlayerPrefs.SetInt("Claim_Day1", 4);
                }
                else if (PlayerPrefs.GetInt("Claim_Day1") == 4)
                {
                    for (int i = 0; i < Highlited_coins.Length; i++)
                    {
                        Highlited_coins[i].SetActive(false);
                    }
                    for (int i = 0; i < Normal_coins.Length; i++)
                    {
                        Normal_coins[i].SetActive(true);
                    }
                    Highlited_coins[4].SetActive(true);
                    Normal_coins[4].SetActive(false);
                    PlayerPrefs.SetInt("Claim_Day1", 5);
                }
                else if (PlayerPrefs.GetInt("Claim_Day1") == 5)
                {
                    for (int i = 0; i < Highlited_coins.Length; i++)
                    {
                        Highlited_coins[i].SetActive(false);
                    }
                    for (int i = 0; i < Normal_coins.Length; i++)
                    {
                        Normal_coins[i].SetActive(true);
                    }
                    Highlited_coins[5].SetActive(true);
                    Normal_coins[5].SetActive(false);
                    PlayerPrefs.SetInt("Claim_Day1", 6);
                }
                else if (PlayerPrefs.GetInt("Claim_Day1") == 6)
                {
                    for (int i = 0; i < Highlited_coins.Length; i++)
                    {
                        Highlited_coins[i].SetActive(false);
                    }
                    for (int i = 0; i < Normal_coins.Length; i++)
                    {
                        Normal_coins[i].SetActive(true);
                    }
                    Highlited_coins[6].SetActive(true);
                    Normal_coins[6].SetActive(false);



                    // Claim_Day1 returns to 0 along with Time, and the first block sets it to 1
                    // when it starts the next streak.
                    PlayerPrefs.SetInt("Time", 0);
                    PlayerPrefs.SetInt("Claim_Day1", 0);
                }


                // Day is saved only after a reward, so a second launch on the same day finds a
                // difference of zero and shows nothing.
                PlayerPrefs.SetInt("Day", newdate.Day);
            }
        }
        else
        {
            // Any change of month counts as a new day, including a move to an earlier month.
            // Today's month and day are saved first, so the next launch compares against today.
            PlayerPrefs.SetInt("Month", newdate.Month);
            PlayerPrefs.SetInt("Day", newdate.Day);

            Daily_Rewardscreen.SetActive(true);

            // This chain repeats the same-month progression step for step, with the same 0 to 6
            // range and the same reset after index 6.
            if (PlayerPrefs.GetInt("Claim_Day1") == 0)
            {
                PlayerPrefs.SetInt("Claim_Day1", 1);
            }
            else if (PlayerPrefs.GetInt("Claim_Day1") == 1)
            {
                for (int i = 0; i < Highlited_coins.Length; i++)
                {
                    Highlited_coins[i].SetActive(false);
                }
                for (int i = 0; i < Normal_coins.Length; i++)
                {
                    Normal_coins[i].SetActive(true);
                }
                Highlited_coins[1].SetActive(true);
                Normal_coins[1].SetActive(false);
                PlayerPrefs.SetInt("Claim_Day1", 2);
            }
            else if (PlayerPrefs.GetInt("Claim_Day1") == 2)
            {
                for (int i = 0; i < Highlited_coins.Length; i++)
                {
                    Highlited_coins[i].SetActive(false);
                }
                for (int i = 0; i < Normal_coins.Length; i++)
                {
                    Normal_coins[i].SetActive(true);
                }
                Highlited_coins[2].SetActive(true);
                Normal_coins[2].SetActive(false);
                PlayerPrefs.SetInt("Claim_Day1", 3);
            }
            else if (PlayerPrefs.GetInt("Claim_Day1") == 3)
            {
                for (int i = 0; i < Highlited_coins.Length; i++)
                {
                    Highlited_coins[i].SetActive(false);
                }
                for (int i = 0; i < Normal_coins.Length; i++)
                {
                    Normal_coins[i].SetActive(true);
                }
                Highlited_coins[3].SetActive(true);
                Normal_coins[3].SetActive(false);

                PlayerPrefs.SetInt("Claim_Day1", 4);
            }
            else if (PlayerPrefs.GetInt("Claim_Day1") == 4)
            {
                for (int i = 0; i < Highlited_coins.Length; i++)
                {
                    Highlited_coins[i].SetActive(false);
                }
                for (int i = 0; i < Normal_coins.Length; i++)
                {
                    Normal_coins[i].SetActive(true);
                }
                Highlited_coins[4].SetActive(true);
                Normal_coins[4].SetActive(false);
                PlayerPrefs.SetInt("Claim_Day1", 5);
            }
            else if (PlayerPrefs.GetInt("Claim_Day1") == 5)
            {
                for (int i = 0; i < Highlited_coins.Length; i++)
                {
                    Highlited_coins[i].SetActive(false);
                }
                for (int i = 0; i < Normal_coins.Length; i++)
                {
                    Normal_coins[i].SetActive(true);
                }
                Highlited_coins[5].SetActive(true);
                Normal_coins[5].SetActive(false);
                PlayerPrefs.SetInt("Claim_Day1", 6);
            }
            else if (PlayerPrefs.GetInt("Claim_Day1") == 6)
            {
                for (int i = 0; i < Highlited_coins.Length; i++)
                {
                    Highlited_coins[i].SetActive(false);
                }
                for (int i = 0; i < Normal_coins.Length; i++)
                {
                    Normal_coins[i].SetActive(true);
                }
                Highlited_coins[6].SetActive(true);
                Normal_coins[6].SetActive(false);



                PlayerPrefs.SetInt("Time", 0);
                PlayerPrefs.SetInt("Claim_Day1", 0);
            }
        }





    }
}
