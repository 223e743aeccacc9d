using UnityEngine;

//カメラの移動を管理するクラスです。

public class CameraScript : MonoBehaviour {

	public GameObject player ;

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// プレイヤーの移動に合わせて、カメラも移動

		transform.position = new Vector3 (player.transform.position.x, 10f, -10f);
		// Clamps x at 0: a player at x = -3 leaves the camera at 0.
		if (transform.position.x < 0) {
			transform.position = new Vector3(0,10f,-10f);
		}

	}

}
