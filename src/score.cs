/*
 * Each frame that "Character" moves right, adds 0.1 to Score and shows it rounded; for example,
 * after 30 such frames it shows "3". mugen saves and restores Score between endless scenes.
 */
using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour
{

    public float Score;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (GameObject.Find("Character").GetComponent<Rigidbody2D>().velocity.x > 0)
        {
            Score += 0.1f;
            GameObject.Find("scoreText").GetComponent<Text>().text = Score.ToString("F0");
            if (Score >= 999999)
            {
                // Holds Score at 999999 so it does not grow past that value.
                Score = 999999;
            }
        }
    }
}
