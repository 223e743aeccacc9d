/*
 * An enemy leaves its velocity alone until the main camera first renders it, then every frame sets
 * its x velocity to speed and keeps its y velocity.
 */
using UnityEngine;

public class teki : MonoBehaviour
{
    Rigidbody2D rigidbody2D;

    public int speed = -3;
    const string MAIN_CAMERA_TAG_NAME = "MainCamera";
    private bool _isRendered;
    // Use this for initialization
    void Start()
    {
        rigidbody2D = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
      
      if (_isRendered)
        {
         rigidbody2D.velocity = new Vector2(speed, rigidbody2D.velocity.y);
        }
      
    }
      
  private void OnWillRenderObject()
  {
    // This callback runs once per camera, so only the MainCamera tag sets the flag, and nothing
    // clears it again.
    if (Camera.current.tag == MAIN_CAMERA_TAG_NAME) _isRendered = true;
  }
}
