/*
 * Every frame, once Lvl reads 7, it stores Weapon = 1 and sets GoldCoins to 0, just once per
 * instance. While Weapon is 1, it hides both lock animations and both buy objects.
 */
using UnityEngine;

public class weapon_UnLOck_default : MonoBehaviour
{

    /// <summary>
    /// This flag is per instance, so a new instance repeats the grant.
    /// </summary>
    bool Once = false;
    public GameObject Lock_Anim;
    public GameObject Lock_Anim2;
    public GameObject Buy1;
    public GameObject buy2;
    // Make Simple Unlock Stuff 

    void Update()
    {
        if (!Once)
        {
            if (PlayerPrefs.GetInt("Lvl") == 7)
            {
                Once = true;
                PlayerPrefs.SetInt("Weapon", 1);
                PlayerPrefs.SetInt("GoldCoins", 0);
            }

        }

        if (PlayerPrefs.GetInt("Weapon") == 1)
        {
            Lock_Anim.SetActive(false);
            Lock_Anim2.SetActive(false);
            Buy1.SetActive(false);
            buy2.SetActive(false);
        }
    }
}
