using UnityEngine;

public class Jumpsound : MonoBehaviour {

    public AudioClip jump;

    private AudioSource audioSource;

    // Use this for initialization
    void Start () {

        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = jump;
    }
	
	// Update is called once per frame
	void Update () {

        // Plays on the first frame after being enabled, then turns itself off, so each jump
        // gives one sound.
        audioSource.Play();

        gameObject.GetComponent<Jumpsound>().enabled = false;
    }
}
