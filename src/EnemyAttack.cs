using UnityEngine;

public class EnemyAttack : MonoBehaviour
{
    public Transform Player;
    public float Attack_Speed = 1.5f;
    // Start is called before the first frame update
    void Start()
    {
        Player = GameObject.FindGameObjectWithTag("Player").gameObject.transform;
        GetComponent<Animator>().Play("Catch");
    }

    // Update is called once per frame
    void Update()
    {
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Player.position - transform.position), Attack_Speed * Time.deltaTime);

        transform.position += transform.forward * Time.deltaTime * Attack_Speed;

    }
}
