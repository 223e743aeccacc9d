/*
 * In Awake, before any Start runs, moves the HomeIcon UI element to local position (302, -200).
 */
using UnityEngine;

public class Homeiconmove : MonoBehaviour {

	// Use this for initialization
	void Awake () {

        GameObject.Find("HomeIcon").GetComponent<RectTransform>().localPosition = new Vector2(302, -200);
    }
	
	void Start () {
        
    }

    private void Update()
    {
        
    }
}
