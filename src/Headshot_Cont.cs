using UnityEngine;

public class Headshot_Cont : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        PlayerPrefs.SetInt("ZomHeadShot_Count", PlayerPrefs.GetInt("ZomHeadShot_Count") + 1);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
