/*
 * Swings the object along x around its start position: x = start + sin(time), so it stays within
 * ±1 unit; y and z stay fixed.
 */
using UnityEngine;

public class move : MonoBehaviour
{
    private Vector3 initialPosition;

    void Start()
    {
        initialPosition = transform.position;
    }

    void Update()
    {
        transform.position = new Vector3(
            initialPosition.x + Mathf.Sin(Time.time) * 1.0f,
            initialPosition.y,
            initialPosition.z);
    }
}
