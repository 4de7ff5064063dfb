using UnityEngine;

public class HugZomAttack : MonoBehaviour
{
    public Transform Player;
    public float Attack_Speed = 0.2f;
    // Start is called before the first frame update
    void Start()
    {
        Player = GameObject.FindGameObjectWithTag("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(Player.position - transform.position), Attack_Speed * Time.deltaTime);
    }
}
