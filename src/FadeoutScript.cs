using UnityEngine;
using UnityEngine.UI;

public class FadeoutScript : MonoBehaviour {

    private float alfa;
    private float red, green, blue;

    float speed = 0.01f;

    // Use this for initialization
    void Start () {
        // The RGB values are taken from this Image and reused so only transparency changes.
        red = GetComponent<Image>().color.r;
        green = GetComponent<Image>().color.g;
        blue = GetComponent<Image>().color.b;
    }
	
	// Update is called once per frame
	void Update () {
        GameObject.Find("Fade").GetComponent<Image>().color = new Color(red, green, blue, alfa);
        // Alpha starts at the float default of 0 and rises 0.01 per frame, so the image is opaque
        // after 100 frames.
        alfa += speed;
	}
}
