/*
 * Lets zombies tagged Hero or Use2 attack this patient and counts its health down. OnTriggerEnter
 * records the entering zombie, plays its Kill animation and starts AttackContinue, which replays
 * it every four seconds while that zombie exists. While a zombie is recorded, Update schedules
 * Health_Decrese two seconds apart, and each call shows the next Health icon. After the tenth call
 * none are shown. Update then shows level_fail and hides every object in Main_Lel_Open_script's
 * Player array.
 */
using UnityEngine;

public class Hospitalpatientscript : MonoBehaviour
{
    Animator anim;
    public GameObject Enemy_Zombie;

    public GameObject[] Health;
    int i;
    int m;
    public GameObject level_fail;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.transform.tag == "Hero")
        {
            Enemy_Zombie = other.gameObject;
            anim = other.gameObject.GetComponent<Animator>();
            other.gameObject.GetComponent<Animator>().Play("Kill");
            // Each entry starts another AttackContinue chain, and every chain acts on whichever
            // zombie was recorded last.
            Invoke("AttackContinue", 5);
        }

        if (other.gameObject.transform.tag == "Use2")
        {
            Enemy_Zombie = other.gameObject;
            anim = other.gameObject.GetComponent<Animator>();
            other.gameObject.GetComponent<Animator>().Play("Kill");

            other.transform.rotation = Quaternion.Euler(0 , 90, 0);
            Invoke("AttackContinue", 5);
        }
    }


    bool Use;
    bool slow;

    bool use1;
    bool use2;

    private void Update()
    {
        if (Enemy_Zombie != null)
        {
            Use = true;
            // slow stays true from scheduling until Health_Decrese clears it, so at most one call
            // is pending. A zombie that stays costs about one health step every two seconds, and
            // all ten steps take about 20 seconds.
            if(!slow)
            {
                slow = true;
                Invoke("Health_Decrese", 2);
            }
        }
        if(Use)
        {
            // A destroyed zombie compares equal to null in Unity, so this resets the flags. The
            // health index i is kept, so health never refills.
            if(Enemy_Zombie == null)
            {
                Enemy_Zombie = null;
                slow = false;
                Use = false;
            }
        }

        // use2 and m are overwritten on every pass, so only the last icon decides. After the loop,
        // use2 is true only when the final icon is inactive, and m is then its index.
        if(use1)
        {
            for (int i = 0; i < Health.Length; i++)
            {
                if (!Health[i].activeSelf)
                {
                    use2 = true;
                     m = i;
                }
                else
                {
                    use2 = false;
                }
            }
        }

        // With ten Health icons the last index is 9, so this fires once all are hidden after the
        // tenth step and repeats every frame from then on.
        if(use2 && m == 9)
        {
            for (int i = 0; i < Main_Lel_Open_script.main_levL_open_Referenc.Player.Length; i++)
            {
                Main_Lel_Open_script.main_levL_open_Referenc.Player[i].SetActive(false);
            }
            level_fail.SetActive(true);
        }
    }

    void AttackContinue()
    {
        if(Enemy_Zombie != null)
        {
            // Root motion is turned off so replaying Kill does not move the zombie's transform.
            anim.applyRootMotion = false;
            anim.Play("Kill");
            Invoke("AttackContinue", 4);
        }
        

    }


    /// <summary>
    /// The field i is the index of the icon shown now. Each loop's own i shadows it only inside the
    /// loop, so the assignment after it updates the field. Example: i 3 clears all icons, sets i to
    /// 4 and shows Health[4]. Health needs at least ten entries.
    /// </summary>
    void Health_Decrese()
    {
        if (Enemy_Zombie != null)
        {


            // Clearing slow lets the next Update schedule another call. Nothing is scheduled here,
            // so steps stop once no zombie is recorded.
            slow = false;
            if (i == 0)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 1;
                Health[i].SetActive(true);

            }
            else if (i == 1)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 2;
                Health[i].SetActive(true);
            }
            else if (i == 2)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 3;
                Health[i].SetActive(true);
            }
            else if (i == 3)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 4;
                Health[i].SetActive(true);
            }
            else if (i == 4)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 5;
                Health[i].SetActive(true);
            }
            else if (i == 5)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 6;
                Health[i].SetActive(true);
            }
            else if (i == 6)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 7;
                Health[i].SetActive(true);
            }
            else if (i == 7)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 8;
                Health[i].SetActive(true);
            }
            else if (i == 8)
            {
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                }
                i = 9;
                Health[i].SetActive(true);
            }
            else if (i == 9)
            {
                // The tenth step hides everything and sets use1, which hands the failure check to
                // Update. i becomes 10, so no branch matches again.
                for (int i = 0; i < Health.Length; i++)
                {
                    Health[i].SetActive(false);
                    use1 = true;
                }
                i = 10;
            }
        }
    }
}
