/*
 * Scripts this zombie's intro. It plays Shit at 0.05 seconds and shows Shit1 and shit2 at about
 * 2.05 seconds. It plays Getup at 3.05 seconds, and at 5.05 seconds it enables EnemyAttack so the
 * zombie starts chasing.
 */
using UnityEngine;

public class L2BathroomScript : MonoBehaviour
{
    int i;
    public GameObject Shit1;
    public GameObject shit2;
    // Start is called before the first frame update
    void Start()
    {
        Invoke("AnimPlay" , 0.05f);
    }

    void AnimPlay()
    {
        gameObject.GetComponent<Animator>().Play("Shit");
        Invoke("ShitOn",2);
        Invoke("Attck1" ,3);
    }

    void Attck1()
    {
        gameObject.GetComponent<Animator>().Play("Getup");
        Invoke("Come", 2);
    }

    void Come()
    {
        gameObject.GetComponent<EnemyAttack>().enabled = true;
    }

    void ShitOn()
    {
        Shit1.SetActive(true);
        shit2.SetActive(true);
    }
}
