using UnityEngine;

public class L4DoAttack : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    bool once;
    // Update is called once per frame
    void Update()
    {
        if(gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Idle") && !once)
        {
            once = true;

            GetComponent<Animator>().Play("Kill");
        }
    }
}
