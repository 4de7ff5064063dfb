/*
 * Hides cf and the three health icons, then after 3.5 seconds swaps the player for Camera_Show.
 * Nineteen seconds later it restores the player, enables Lev27Script, the player area, the icons
 * and cf, and disables itself.
 */
using UnityEngine;

public class CutSeen27 : MonoBehaviour
{
    public GameObject Camera_Show;

    public GameObject Health1;
    public GameObject Health2;
    public GameObject Health3;

    public GameObject Player;
    public GameObject cf;
    public GameObject playerarea;
    // Start is called before the first frame update
    void Start()
    {
        cf.SetActive(false);
        Health1.SetActive(false);
        Health2.SetActive(false);
        Health3.SetActive(false);

        Invoke("Go",3.5f);
    }

    void Go()
    {
        Player.SetActive(false);
        Camera_Show.SetActive(true);
        // The intro therefore lasts 3.5 + 19 = 22.5 seconds from Start.
        Invoke("Strat_Game", 19);
    }
    void Strat_Game()
    {
        Player.SetActive(true);
        Camera_Show.SetActive(false);
        GetComponent<Lev27Script>().enabled = true;
        playerarea.SetActive(true);
        Health1.SetActive(true);
        Health2.SetActive(true);
        Health3.SetActive(true);
        cf.SetActive(true);
        enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
