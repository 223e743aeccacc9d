using UnityEngine;
using UnityEngine.UI;


public class FadeIn : MonoBehaviour
{
	private float red, green, blue, alfa = 1.0f, speed = 0.01f;

	// Use this for initialization
	void Start () {
		// Only the alpha changes later; the Image's own color is kept.
		red = GetComponent<Image> ().color.r;
		green = GetComponent<Image> ().color.g;
		blue = GetComponent<Image> ().color.b;
	}
	
	// Update is called once per frame
	void Update () {
		GameObject.Find ("Fade").GetComponent<Image> ().color = new Color (red, green, blue, alfa);
		// Alpha starts at 1 and falls 0.01 per frame, so it reaches zero after 100 frames, about
		// 1.7 s at 60 fps.
		alfa -= speed;
	}
}
