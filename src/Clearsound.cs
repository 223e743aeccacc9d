using UnityEngine;

public class Clearsound : MonoBehaviour {

    public AudioClip pinpo2;

    private AudioSource audioSource;

    // Use this for initialization
    void Start () {

        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = pinpo2;
        // Volume is fixed at 0.03 each time the script starts.
        audioSource.volume = 0.03f;
    }
	
	// Update is called once per frame
	void Update () {

        // Plays on the first frame after being enabled, then turns itself off, so each enable
        // gives one jingle.
        audioSource.Play();

        gameObject.GetComponent<Clearsound>().enabled = false;
    }
}
