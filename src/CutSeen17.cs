/*
 * Plays an opening attack. From 3.25 seconds after Start, the zombie plays Kill three times, two
 * seconds apart, with its waypoint script paused, and each attack reveals the next Blood and
 * Decols object. GoIn then resumes the zombie, shows more decals and Innocent, and StartGame hands
 * over to Lev17script.
 */
using UnityEngine;

public class CutSeen17 : MonoBehaviour
{
    public GameObject[] Blood;
    public GameObject Zombie;
    public GameObject Innocent;
    public GameObject[] Decols;
    public GameObject cf;
    MonoBehaviour jsscript;

    int i;
    // Start is called before the first frame update
    void Start()
    {
        cf.SetActive(false);
        // Fetched by type name as a plain MonoBehaviour, so it can be switched off during each
        // attack and back on in GoIn.
        jsscript = Zombie.GetComponent("WaypointMover") as MonoBehaviour;

        Invoke("CutsceenAttack", 3.25f);
    }

    void CutsceenAttack()
    {
        Zombie.GetComponent<Animator>().Play("Kill");

        jsscript.enabled = false;

        Blood[i].SetActive(true);
        Decols[i].SetActive(true);

        i++;

        // i counts attacks. Indices 0, 1 and 2 are used before i reaches 3 and the chain moves to
        // GoIn. So Blood needs at least three entries, and Decols at least seven, because GoIn
        // uses 3 to 6.
        if (i>2)
        {
            Invoke("GoIn", 1);
        }
        else
        {
            Invoke("CutsceenAttack", 2);
        }

        
    }

    void StartGame()
    {
        cf.SetActive(true);
        this.gameObject.GetComponent<Lev17script>().enabled = true;
        this.enabled = false;
    }

    void GoIn()
    {
        jsscript.enabled = true;
        Decols[3].SetActive(true);
        Decols[4].SetActive(true);
        Decols[5].SetActive(true);
        Decols[6].SetActive(true);

        Innocent.SetActive(true);

        Invoke("StartGame", 3);
    }
}
