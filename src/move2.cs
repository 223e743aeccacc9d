/*
 * Swings the object along x around its start position with amplitude 2.5; for example, at time π/2
 * seconds it sits 2.5 units right of start.
 */
using UnityEngine;

public class move2 : MonoBehaviour
{
    private Vector3 initialPosition;

    void Start()
    {
        initialPosition = transform.position;
    }

    void Update()
    {
        transform.position = new Vector3(
            initialPosition.x + Mathf.Sin(Time.time) * 2.5f,
            initialPosition.y,
            initialPosition.z);
    }
}
