using UnityEngine;
using UnityEngine.UI;

public class times : MonoBehaviour
{
    public float countTime; // 経過時間

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        countTime += Time.deltaTime;

        // The cap keeps the F2 text at six characters at most, for example "999.99".
        if (countTime >=  999.99f) {
          countTime =  999.99f;
          }
        
       GetComponent<Text>().text = countTime.ToString("F2");
       
    }
}
