using UnityEngine;

public class CutSeen18 : MonoBehaviour
{
    public GameObject Innocent;
    // Start is called before the first frame update
    void Start()
    {
        Invoke("GoInnocent", 2.5f);
    }

    void GoInnocent()
    {
        Innocent.SetActive(true);

        Invoke("Go_Me", 0.2f);
    }
    void Go_Me()
    {
        GetComponent<Lev18Script>().enabled= true;
        enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
