using UnityEngine;

public class Disable_UI : MonoBehaviour
{
    public GameObject cf;
    public GameObject gameplay;
    // Start is called before the first frame update
    void Start()
    {
        cf.SetActive(false);
        gameplay.SetActive(false);
    }
}
