using UnityEngine;

public class throw_Tumer : MonoBehaviour
{

    public GameObject Tumer;
    public GameObject makegob;


    void Start()
    {
        Invoke("throw_Tum", 1f);

    }


    void throw_Tum()
    {


        makegob = Instantiate(Tumer, Tumer.transform.position, Tumer.transform.rotation);  // Here we Instantie 
        Invoke("Destroy", 5f); //this invoke waits 5 sec before destroying the copy and throwing again

    }

    void Destroy()
    {
        Destroy(makegob);
        Start();
        this.gameObject.GetComponent<Animator>().Play("thro");
    }

}
