/*
 * When the Player collides, this removes the clones named GameObject2(Clone) and
 * GameObject3(Clone), then spawns a random prefab from Stage at this object's position.
 */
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
            // GameObject.Find returns a single match, so each call removes at most one clone.
            Destroy(GameObject.Find("GameObject2(Clone)"));
            Destroy(GameObject.Find("GameObject3(Clone)"));

            // The int Random.Range excludes the maximum, so the index runs from 0 to Length-1;
            // Stage needs at least one entry.
            Instantiate(Stage[Random.Range(0, Stage.Length)], transform.position, Quaternion.identity);

        }
    }
}
