/*
 * Two seconds after the player touches this platform, Update starts lowering it by 0.1 units every
 * frame, without stopping.
 */
using UnityEngine;

public class GroundfallScript : MonoBehaviour {

    bool falling = false;

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            Invoke("Fall", 2.0f);
        }
    }

    public void Fall()
    {
        this.falling = true;
    }
   
    void Update()
    {
        if (falling)
        {
            transform.position += new Vector3(0, -0.1f, 0);
        }

    }
}
