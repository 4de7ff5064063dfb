using UnityEngine;

public class Head_Shot : MonoBehaviour
{
    public GameObject GameObj;
    public GameObject MainGob;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(GameObj == null)
        {
            Destroy(MainGob);
        }
    }
}
