using UnityEngine;

public class throw_Car_MainMenu : MonoBehaviour
{

    public GameObject Car_Dummy; // This gameobject are used for display object for few seconds only. it will disappear and  actual position is replaced by real object
    public GameObject makegob;  // the instantiated copy of the real object, destroyed later
    public GameObject car_Real;  // This is actual model it will created after 1.5 sec  it will destroy after 4 seconds.   
    public GameObject Main_menu;
    bool check;



    //Very simple script: first it waits 0.4 sec and shows the display object, after 1.5 sec it hides the display object
    //and the actual model is instantiated by the function Instantiate_fun();


    void Start()
    {
        Invoke("Show_Car", 0.4f);
        Invoke("Car_Disappear", 1.5f);

    }


    void Show_Car()
    {
        Car_Dummy.SetActive(true);

    }

    void Car_Disappear()
    {

        Car_Dummy.SetActive(false);
        Instantiate_fun();  // Create the real object
    }


    void Instantiate_fun()
    {
        makegob = Instantiate(car_Real, car_Real.transform.position, car_Real.transform.rotation);  // Here we Instantie 
        Invoke("Destroy", 4f); //this invoke waits 4 sec before destroying the copy and throwing again

    }

    void Destroy()
    {
        Destroy(makegob);
        Start();
        this.gameObject.GetComponent<Animator>().Play("Thro");
    }


    // Update is called once per frame
    void Update()
    {

        if (!Main_menu.activeSelf)
        {

            Destroy(makegob);

        }




    }
}
