/*
 * When the player touches this object, the run ends: the timer, music and player are stopped, a
 * death animation and sound start, and coroutine E blinks the character, fades out and loads
 * GameoverScene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class toge : MonoBehaviour
{
  
  GameObject player;
   GameObject togetogetoge;
    // Use this for initialization
    void Start()
    {
    }


    void OnCollisionEnter2D(Collision2D collision) {
    // Only the Player tag ends the run; other collisions are ignored.
    if (collision.gameObject.CompareTag("Player")){
     // Destroy takes effect at the end of the frame, so BackGround can still be found further down
     // in this same call.
     Destroy(GameObject.Find("BackGround"));

       // Disabling times stops its Update, which freezes the displayed clear time.
       GameObject.Find( "timetext" ).GetComponent< times >().enabled = false;
       
GameObject.Find( "Character" ).GetComponent<AudioSource>().enabled = false;
       
       
       player = GameObject.FindWithTag("Player") ;
     // Switching layers changes which layers the player collides with, as the project's collision
     // matrix sets it.
     player.layer = LayerMask.NameToLayer("sibou");
     
     GameObject.Find ("Character").GetComponent<Animator> ().Play ("sibou");
       // FreezeAll stops physics from moving or rotating the character after the hit.
       GameObject.Find ("Character").GetComponent<Rigidbody2D> ().constraints = RigidbodyConstraints2D.FreezeAll;
 GameObject.Find( "sound" ).GetComponent< sibousound >().enabled = true;    

    GameObject.Find( "BackGround" ).GetComponent<AudioSource>().enabled = false;

StartCoroutine("E");
}
}

 /// <summary>
 /// Timeline from the hit: blinking starts at 1.0 seconds, alpha flips every 0.05 seconds seven
 /// times ending invisible, fade starts at 1.45 and the scene loads at 3.45.
 /// </summary>
 IEnumerator E () {
     yield return new WaitForSeconds(1.0f);

          GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,0f);
        yield return new WaitForSeconds(.05f);

        GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,1f);
        yield return new WaitForSeconds(.05f);

        GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,0f);
        yield return new WaitForSeconds(.05f);

        GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,1f);
        yield return new WaitForSeconds(.05f);

        GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,0f);
        yield return new WaitForSeconds(.05f);

        GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,1f);
        yield return new WaitForSeconds(.05f);

        GameObject.Find("Character").GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f,0f);
        yield return new WaitForSeconds(.05f);

        // These two extra waits hold the character invisible for 0.15 seconds in all before the
        // fade.
        yield return new WaitForSeconds(.05f);

     yield return new WaitForSeconds(.05f);
  GameObject.Find( "Fade").GetComponent<FadeoutScript>().enabled = true;
    yield return new WaitForSeconds(2.0f);
     // UI is removed or hidden and the timer text cleared before the scene change.
     Destroy(GameObject.Find("Canvas22"));
     GameObject.Find( "Canvas4" ).GetComponent< Canvas >().enabled = false;
    GameObject.Find("timetext").GetComponent<Text>().text = string.Empty;
     GameObject.Find( "timetext" ).GetComponent< times >().enabled = false;
        SceneManager.LoadScene("GameoverScene");
        
  }
   }
