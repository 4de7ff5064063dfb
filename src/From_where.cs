/*
 * Picks which stuff objects to show on load from the PlayerPrefs flag From_Game. A value of 1
 * shows only stuff[3]; a value of 0 shows stuff[0] to stuff[2]. The array needs at least four
 * entries.
 */
using UnityEngine;

public class From_where : MonoBehaviour
{
    public GameObject[] stuff;
    // Start is called before the first frame update
    void Start()
    {
       

        if (PlayerPrefs.GetInt("From_Game") == 1)
        {
            // The flag is cleared at once, so a later load takes the 0 branch unless something
            // sets it back to 1.
            PlayerPrefs.SetInt("From_Game", 0);

            for (int i = 0; i < stuff.Length; i++)
            {
                stuff[i].SetActive(false);
            }
            stuff[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("From_Game") == 0)
        {
            for (int i = 0; i < stuff.Length; i++)
            {
                stuff[i].SetActive(false);
            }
            stuff[0].SetActive(true);
            stuff[1].SetActive(true);
            stuff[2].SetActive(true);
          
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
