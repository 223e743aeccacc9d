using UnityEngine;

public class teki3 : MonoBehaviour
{
    Rigidbody2D rigidbody2D;

    public int speed = -3;
    // Use this for initialization
    void Start()
    {
        rigidbody2D = GetComponent<Rigidbody2D>();
        
        
         // Also set in Start, so the enemy moves from its first physics step, before Update runs.
         rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);
    }

    // Update is called once per frame
    void Update()
    {
      
      
         rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);
        
      
    }
      

}
