/*
 * Drives the level's zombie waves and tells LevOnePlayer when to go or stop. Start spawns
 * ZomPrefab at a random RandomPlace point, and Update spawns the next whenever the current one is
 * destroyed, until five have spawned; it then calls Go. Each toilet zombie's destruction calls Go
 * or brings in the next, with Stop following each new arrival. The fourth one's destruction ends
 * the level with a score.
 */
using UnityEngine;

public class L2Script : MonoBehaviour
{

    int count;
    public Vector3[] RandomPlace;
    public static L2Script l2Refe;
    public GameObject ZomPrefab;
    public GameObject MakeGob;
    public GameObject PlayerMain;

    public GameObject dummy;

    public GameObject ZomToiletSit1;
    public GameObject ZomToiletSit2;
    public GameObject ZomToiletSit3;
    public GameObject ZomToiletSit4;

    public GameObject trigger1;
    public GameObject trigger2;
    bool stop;
    // Start is called before the first frame update
    void Start()
    {

        l2Refe = this;
        Invoke("ZomIns",0);
        // count rises as each spawn is queued, so the fifth Start makes it 5 and Update spawns no
        // more.
        count++;
    }

    void ZomIns()
    {
        // RandomPlace must not be empty. The integer Random.Range excludes its upper bound, so
        // every index is valid.
        MakeGob = Instantiate(ZomPrefab, RandomPlace[Random.Range(0, RandomPlace.Length)], Quaternion.identity);
        use1 = false;
    }

    bool wait;
    bool wait1;
    bool wait2;
    // Start has queued the first spawn, so Update waits for it.
    bool use1 = true;
    bool use2;
    bool l;
    // Update is called once per frame
    void Update()
    {

        if(MakeGob == null)
        {
            if (count != 5)
            {
                if (!use1)
                {
                    use1 = true;

                    // Calling Start again queues one more spawn. use1 stays true until ZomIns
                    // assigns MakeGob, so only one spawn is pending at a time.
                    Start();
                }
                
            }else if (!stop && MakeGob == null)
            {
                stop = true;

                PlayerMain.GetComponent<LevOnePlayer>().Go();

               
            }
        }
        

        // Each toilet check is guarded by its own flag, because a destroyed object stays null on
        // every later frame.
        if(ZomToiletSit1 == null && !wait)
        {
            wait = true;

            PlayerMain.GetComponent<LevOnePlayer>().Go();
        }
        if(ZomToiletSit2== null && !wait1)
        {
            wait1 = true;

            Destroy(trigger1);
            Destroy(trigger2);
            PlayerMain.GetComponent<LevOnePlayer>().Go();

            ZomToiletSit3.SetActive(true);
            // Sit3 appears at once, and the player is stopped 6.5 seconds later through Kill3Zom
            // and StopPla.
            Invoke("Kill3Zom", 6);
        }

        if (ZomToiletSit3 == null && !wait2)
        {
            wait2 = true;
            PlayerMain.GetComponent<LevOnePlayer>().Go();

            // Sit4 appears after 5 seconds, and the player is stopped half a second after that.
            Invoke("finalzom" , 5);

        }

        if(ZomToiletSit4 == null && !l)
        {
            l = true;
            Invoke("Result", 1);
        }
    }

    void Result()
    {
        PlayerPrefs.SetInt("Mission_Coins", 90);
        PlayerPrefs.SetInt("Kills", 9);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
    }

    void Kill3Zom()
    {
        Invoke("StopPla", 0.5f);
    }

    void finalzom()
    {
        ZomToiletSit4.SetActive(true);
        Invoke("StopPla",0.5f);
    }

    void StopPla()
    {
        PlayerMain.GetComponent<LevOnePlayer>().Stop();
    }
}
