using UnityEngine;

public class sibousound : MonoBehaviour {

    public AudioClip sibou;

    private AudioSource audioSource;

    // Use this for initialization
    void Start () {

        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = sibou;
    }
	
	// Update is called once per frame
	void Update () {

        // Plays on the first frame after being enabled, then turns itself off, so each death
        // gives one sound.
        audioSource.Play();

        gameObject.GetComponent<sibousound>().enabled = false;
    }
}
