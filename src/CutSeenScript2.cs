/*
 * Keeps the level's two sitting zombies posed but inactive during a short intro, then hands
 * control to L2Script. Awake disables each zombie's Animator, ZomScriptsAll and L2BathroomScript
 * and shows the zombie. One second after Start, Over turns those components back on, hides both
 * zombies, restores the player, hides CutSeenCam and enables L2Script, PlayerArea and cf.
 */
using UnityEngine;

public class CutSeenScript2 : MonoBehaviour
{
    public GameObject CutSeenCam;
    public GameObject Player;
    public GameObject PlayerArea;
    public GameObject cf;
    public GameObject Dummy_Player;

    public GameObject Fatmansit;
    public GameObject malezomsit;

    /// <summary>
    /// The components are switched off before the objects are shown, so the zombies appear without
    /// animating or running their scripts until Over.
    /// </summary>
    private void Awake()
    {
        PlayerArea.SetActive(false);
        Fatmansit.GetComponent<Animator>().enabled = false;
        Fatmansit.GetComponent<ZomScriptsAll>().enabled = false;
        Fatmansit.GetComponent<L2BathroomScript>().enabled = false;
        Fatmansit.SetActive(true);


        malezomsit.GetComponent<Animator>().enabled = false;
        malezomsit.GetComponent<ZomScriptsAll>().enabled = false;
        malezomsit.GetComponent<L2BathroomScript>().enabled = false;
        malezomsit.SetActive(true);
    }
    void Start()
    {
        // Start goes straight to Over; Cam_On is not called on this path.
        Invoke("Over", 1);
    }

    /// <summary>
    /// Starts the cutscene camera's Animator, hides the player and schedules Over seven seconds
    /// later.
    /// </summary>
    void Cam_On()
    {
        CutSeenCam.GetComponent<Animator>().enabled = true;

        Invoke("Over", 7);


        Player.SetActive(false);


    }

    void Over()
    {
        Fatmansit.GetComponent<Animator>().enabled = true;
        Fatmansit.GetComponent<ZomScriptsAll>().enabled = true;
        Fatmansit.GetComponent<L2BathroomScript>().enabled = true;
        Fatmansit.SetActive(false);

        malezomsit.GetComponent<Animator>().enabled = true;
        malezomsit.GetComponent<ZomScriptsAll>().enabled = true;
        malezomsit.GetComponent<L2BathroomScript>().enabled = true;
        malezomsit.SetActive(false);

        Player.SetActive(true);
        CutSeenCam.SetActive(false);

        GetComponent<L2Script>().enabled = true;

        PlayerArea.SetActive(true);

        cf.SetActive(true);


    }

    // Update is called once per frame
    void Update()
    {

    }
}
