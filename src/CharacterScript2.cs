/*
 * Voice-driven character set up once in Start, with no permission query: a null clip from
 * Microphone.Start shows the MicMessage2 text, and otherwise the recording loops into the
 * AudioSource. Start also zeroes and enables the times component on timetext. FixedUpdate maps the
 * mean loudness of the source's output to a rightward speed and two jump strengths. These are
 * gated by isJumping, which Ground collisions clear.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent (typeof (AudioSource))]
public class CharacterScript2 : MonoBehaviour {

    public static GameObject instance = null;

    private bool isJumping;

	public int coin = 0;

	//レイヤー
	public LayerMask groundLayer;

	//自身のコンポーネントを入れておく
	private Rigidbody2D rigidbody2D;

    AudioSource audios;

	//アニメーター
	private  Animator anim;

	//レンダラー
	private Renderer renderer;

	private int Cnt = 0;

	//キャラクターの移動速度
	public float SPEED = 12f;

    // ジャンプ可能回数
    public const int MAX_JUMP_COUNT = 2;

    private void Awake()
    {
    }

    // Use this for initialization
    void Start () {

		// The screen stays on while the player is only speaking and not touching it.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

        //レンダラーを取得
        renderer = GetComponent<Renderer>();

        //アニメーターを取得
        anim = GetComponent<Animator>();
        // RigidBody2Dを取得
        rigidbody2D = GetComponent<Rigidbody2D>();

        audios = GetComponent<AudioSource>();
        // Uses the default device, looping, with a 999-second buffer at 44100 Hz. A null result is
        // the case handled by the MicMessage2 branch below.
        audios.clip = Microphone.Start(null, true, 999, 44100);

        // countTime is zeroed before the timer is enabled, so each run counts from 0. The goal
        // scripts later store this value as the clear time.
        GameObject.Find("timetext").GetComponent<times>().countTime = 0;
        GameObject.Find("timetext").GetComponent<times>().enabled = true;

        if(audios.clip == null)
        {
            GameObject.Find("MicMessage2").GetComponent<Text>().enabled = true;
        }
        else
        {
            GameObject.Find("MicMessage2").GetComponent<Text>().enabled = false;
            audios.loop = true; // Set the AudioClip to loop
            // Keeps calling Play while the recording position is still 0, and leaves the loop once
            // the microphone has written its first sample.
            while (!(Microphone.GetPosition(string.Empty) > 0)) { audios.Play(); }
        }
    }

	// Update is called once per frame
	void Update () {


	}

    /// <summary>
    /// Mean absolute amplitude of the last 256 output samples on channel 0. For example, 256
    /// samples of magnitude 0.06 give 0.06, which falls in the high-jump band.
    /// </summary>
    float GetAveragedVolume()
    {
        float[] data = new float[256];
        float sum = 0;
        audios.GetOutputData(data, 0);
        foreach (float s in data)
        {
            sum += Mathf.Abs(s);
        }
        return sum / 256;
    }

    void FixedUpdate()
    {
        float volume = GetAveragedVolume();

        print(volume);

        // Read before anything changes this step, so the air checks at the end see last step's
        // vertical motion.
        float getY = rigidbody2D.velocity.y;

        // Zero vertical speed while moving right ends the jump under way and rearms jumping.
        if (getY == 0 && rigidbody2D.velocity.x > 0.01f)
        {
            isJumping = false;
            anim.SetBool("jump", false);
            anim.SetBool("walk", true);
        }


        // 0.025 - 0.05 の声（のくせに0.03くらい）
        if (volume >= 0.025f && volume < 0.050f && !isJumping)
        {
            isJumping = true;
            // The mid band pushes with 850; the loud band below pushes with 1250.
            rigidbody2D.AddForce(Vector2.up * 850f);
            GameObject.Find("sound").GetComponent<Jumpsound>().enabled = true;
        }


        // 0.05以上の声
        if (volume >= 0.050f && !isJumping)
        {
            isJumping = true;
            rigidbody2D.AddForce(Vector2.up * 1250f);
            GameObject.Find("sound").GetComponent<Jumpsound>().enabled = true;
        }

        // 音を発生させた場合
        if (volume >= 0.005f)
        {
            // Sound of 0.005 or more sets a rightward speed of 9 and keeps the vertical speed.
            // Quieter sound zeroes horizontal motion in the next block.
            rigidbody2D.velocity = new Vector2(9, rigidbody2D.velocity.y);
            anim.SetBool("jump", false);
            anim.SetBool("walk", true);
        }

        if (volume < 0.005f)
        {
            rigidbody2D.velocity = new Vector2(0, rigidbody2D.velocity.y);
            anim.SetBool("walk", false);
            anim.SetBool("jump", false);
        }


        // Done last so that rising or falling overrides the walk animation set above and keeps
        // jumping blocked until a landing.
        if (getY > 0.01f)
        {
            isJumping = true;
            anim.SetBool("walk", false);
            anim.SetBool("jump", true);

        }
        else if (getY < -0.01f)
        {
            isJumping = true;
            anim.SetBool("walk", false);
            anim.SetBool("jump", true);
        }

    }


    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "Ground")
        {
            // While parented, the character's transform follows the ground object it touches.
            transform.SetParent(col.transform);
            isJumping = false;
        }
    }

    void OnCollisionExit2D(Collision2D col)
    {
        if (col.gameObject.tag == "Ground")
        {
            transform.SetParent(null);
        }
    }
}
