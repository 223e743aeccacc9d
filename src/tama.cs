/*
 * A shot takes its direction once, at start, from the Player-tagged object's x scale, mirrors its
 * own sprite to match and removes itself after 5 seconds.
 */
using UnityEngine;

public class tama : MonoBehaviour
{
    GameObject character;
    int speed = 10;
    // Use this for initialization
    void Start()
    {
        character = GameObject.FindWithTag("Player");
        
        Rigidbody2D rigidbody2D = GetComponent<Rigidbody2D>();
        // Speed is multiplied by the player's x scale, so a scale of -1 gives -10 (leftward) and 1
        // gives 10.
        rigidbody2D.velocity = new Vector2(speed * character.transform.localScale.x, rigidbody2D.velocity.y);

        
        //プレイヤーが左を向いていたら画像を反転させる
        Vector2 theScale = transform.localScale;
        theScale.x = character.transform.localScale.x;
        transform.localScale = theScale;

        Destroy(gameObject, 5) ;
    }
 
}
