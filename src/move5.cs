/*
 * Bounces y between 0 and 4 using Mathf.PingPong on elapsed time, at one unit per second; x and z
 * keep their current values.
 */
using UnityEngine;

public class move5 : MonoBehaviour
{
    private Vector3 initialPosition;

    void Start()
    {
        initialPosition = transform.position;
    }
    void Update()
    {
        transform.position = new Vector3(transform.position.x, Mathf.PingPong(Time.time, 4f), transform.position.z);
    }
}
