// Stand-in for the path-walking component that the scripts find by name (GetComponent("WaypointMover")):
// while enabled it moves its object toward each waypoint in turn.
using UnityEngine;

public class WaypointMover : MonoBehaviour
{
    public Transform[] waypoints;
    public float speed = 2f;

    int next;

    void Update()
    {
        if (waypoints == null || next >= waypoints.Length) return;
        Vector3 to = waypoints[next].position - transform.position;
        float step = speed * Time.deltaTime;
        if (to.magnitude <= step)
        {
            transform.position = waypoints[next].position;
            next++;
            return;
        }
        transform.position += to * (step / to.magnitude);
    }
}
