/*
 * Each frame sets horizontal velocity to speed (default -3, meaning 3 units per second leftward)
 * and keeps the current vertical velocity.
 */
using UnityEngine;

public class move7 : MonoBehaviour {

    Rigidbody2D rigidbody2D;
    public int speed = -3;

	void Start()
    {
        // This needs a Rigidbody2D on the same object; otherwise Update throws.
        rigidbody2D = GetComponent<Rigidbody2D>();
        // 1秒間に左にspeed(今回は3)動かす
    }
	
	
	void Update()
    {
        rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);
    }
}
