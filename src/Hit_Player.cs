/*
 * Each frame, slerps this object's rotation toward the Player-tagged object at Attack_Speed times
 * frame time and moves it forward at the same rate.
 */
using UnityEngine;

public class Hit_Player : MonoBehaviour
{
    public GameObject Player;
    public float Attack_Speed;
    private void Awake()
    {
        // FindGameObjectWithTag finds only active objects, so the player must be active when this
        // object awakes.
        Player = GameObject.FindGameObjectWithTag("Player");
    }
    // Update is called once per frame
    void Update()
    {
        transform.rotation = Quaternion.Slerp(transform.rotation,
            Quaternion.LookRotation(Player.transform.position - transform.position),
            Attack_Speed * Time.deltaTime);

        transform.position += transform.forward * Time.deltaTime * Attack_Speed;
    }
}
