/*
 * Moves with playerRoot every frame. When a collider tagged Zom or Finish enters, stops that
 * object's EnemyAttack steering and plays its Kill animation in place.
 */
using UnityEngine;

public class Enemy_StopAttack : MonoBehaviour
{
    public GameObject playerRoot;

    private void OnTriggerEnter(Collider other)
    {
        print(other.transform.tag);

        if (other.transform.tag == "Zom")
        {
            print("Hola");
            other.GetComponent<EnemyAttack>().enabled = false;
            other.GetComponent<Animator>().Play("Kill");
        }

        if (other.transform.tag == "Finish")
        {
            other.GetComponent<EnemyAttack>().enabled = false;
            other.GetComponent<Animator>().Play("Kill");
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Only position is copied, so the trigger keeps its own rotation.
        gameObject.transform.position = playerRoot.transform.position;
    }
}
