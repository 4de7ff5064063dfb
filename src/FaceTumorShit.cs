using UnityEngine;

public class FaceTumorShit : MonoBehaviour
{
    public GameObject Player;
    public float Attack_Speed;

    // Start is called before the first frame update
    void Start()
    {
        Invoke("Suicide",0.6f);
    }

    void Suicide()
    {
        Destroy(this.gameObject);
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
