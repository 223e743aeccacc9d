using UnityEngine;

public class mugen3 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            // Integer Random.Range excludes the upper bound, so rnd is 1 or 2.
            int rnd = Random.Range(1, 3);
        }
    }
}
