using UnityEngine;

public class mugen2 : MonoBehaviour
{

    //ランダムで生成するステージを入れる
    public GameObject[] Stage;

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
            // Clones spawned earlier are found by their instance names and removed before the next
            // segment is spawned.
            GameObject Gomi = GameObject.Find("GameObject2(Clone)");
            GameObject Gomi2 = GameObject.Find("GameObject3(Clone)");
            Destroy(Gomi);
            Destroy(Gomi2);

            // Picks a prefab uniformly from Stage. Stage must be non-empty: Range(0,0) returns 0,
            // and indexing an empty array throws.
            GameObject stagePrefab = Stage[Random.Range(0, Stage.Length)];
            Instantiate(stagePrefab, transform.position, Quaternion.identity);

        }
    }
}
