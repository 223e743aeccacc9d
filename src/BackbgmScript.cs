using UnityEngine;

public class BackbgmScript : MonoBehaviour {

	//背景音の種類を設定
	public AudioClip bgm;//BGM
	public AudioClip bgm2;
	private AudioSource audioSource;

	// Use this for initialization
	void Start () {

		// Requires an AudioSource on this GameObject, or the next line throws.
		audioSource = gameObject.GetComponent<AudioSource>();//コンポーネントを取得
		audioSource.clip = bgm;//オーディオクリップを代入
		audioSource.volume = 0.25f;//音量
		audioSource.Play();//再生
		audioSource.loop = true;//ループさせる
	}
	
	// Update is called once per frame
	void Update () {
	}	
}
