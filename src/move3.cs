/*
 * Swings the object along x around its start position with amplitude -1, so it first moves left
 * and mirrors move.
 */
using UnityEngine;

public class move3 : MonoBehaviour
{
    private Vector3 initialPosition;

    void Start()
    {
        initialPosition = transform.position;
    }

    void Update()
    {
        transform.position = new Vector3(
            initialPosition.x + Mathf.Sin(Time.time) * -1.0f,
            initialPosition.y,
            initialPosition.z);
    }
}
