/*
 * Drives a 2D character by voice: micon records the microphone into a looping AudioSource, and
 * each FixedUpdate turns the mean loudness of that source's output into motion. Sound below 0.005
 * stops horizontal movement, and anything louder moves the character right at speed 9. Two louder
 * bands push it upward with different forces. The isJumping flag is shared by the jump checks and
 * the collision callbacks, and Ground collisions also parent the character to the platform it
 * touches.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent (typeof (AudioSource))]
public class CharacterScript : MonoBehaviour {

    public static GameObject instance = null;

    /// <summary>
    /// Set by a jump or by any vertical speed beyond ±0.01. Cleared by touching Ground, or by
    /// exactly zero vertical speed while moving right.
    /// </summary>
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

	public Microphone mic;
	private int Cnt = 0;

	//キャラクターの移動速度
	public float SPEED = 12f;

    private void Start()
    {

        // The same setup runs again from OnApplicationPause on resume, which checks permission
        // again and restarts the recording.
        micon();

    }

    public void micon()
    {
        // Keeps the screen awake during voice play.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        //レンダラーを取得
        renderer = GetComponent<Renderer>();

        //アニメーターを取得
        anim = GetComponent<Animator>();
        // RigidBody2Dを取得
        rigidbody2D = GetComponent<Rigidbody2D>();
        // Fetched before the permission check, so that without the permission FixedUpdate reads
        // silence.
        audios = GetComponent<AudioSource>();


        // Asks the Android support library, through the current Unity activity, whether
        // RECORD_AUDIO is granted; each Java handle is released by its using block.
        using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                using (AndroidJavaClass contextCompat = new AndroidJavaClass("android.support.v4.content.ContextCompat"))

                {
                    int permissionCheck = contextCompat.CallStatic<int>("checkSelfPermission", activity, "android.permission.RECORD_AUDIO");

                    // 0 is Android's PERMISSION_GRANTED. Any other result leaves the clip unset
                    // and shows the MicMessage text instead.
                    if (permissionCheck == 0)
                    {
                        // Records from the default device with looping on, into a 999-second
                        // buffer at 44100 Hz, so the clip wraps around instead of ending.
                        audios.clip = Microphone.Start(null, true, 999, 44100);
                        audios.loop = true; // Set the AudioClip to loop
                        // Spins until the microphone has written its first sample, so playback
                        // starts on recorded data rather than on an empty clip.
                        while (!(Microphone.GetPosition(string.Empty) > 0)) { }
                        audios.Play();
                    }
                    else
                    {
                        // マイクを使用する権利を取得していない
                        GameObject.Find("MicMessage").GetComponent<Text>().enabled = true;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns the mean absolute amplitude of the last 256 samples on channel 0 of the source's
    /// output, which is the live microphone. Example: samples alternating +0.04 and -0.04 give 256
    /// × 0.04 / 256 = 0.04, which falls in the low-jump band.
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

        // Velocity is read once, before any force or speed is set, so the air checks at the end
        // see last step's motion rather than this step's changes.
        float getY = rigidbody2D.velocity.y;
        float getX = rigidbody2D.velocity.x;

        // Exactly zero vertical speed while moving right is taken as standing on ground, and it
        // rearms jumping.
        if (getY == 0 && getX > 0.01f)
        {
            isJumping = false;
            anim.SetBool("jump", false);
            anim.SetBool("walk", true);
        }


        // 0.025 - 0.05 の声（のくせに0.03くらい）
        if (volume >= 0.025f && volume < 0.050f && !isJumping)
        {
            // isJumping true blocks further jumps until a landing clears it. The two loudness
            // bands never overlap.
            isJumping = true;
            // The mid band pushes with 850 and the loud band with 1250, so a volume of 0.03 gives
            // the smaller jump.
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
            // Sets a fixed rightward speed of 9 but keeps the vertical speed, so gravity and jump
            // forces still act.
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


        // Runs last so that rising or falling overrides the walk or idle animation set above and
        // keeps new jumps blocked until a landing.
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
            // Parenting to the platform makes the character's transform follow the platform when
            // it moves.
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

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            Debug.Log("applicationWillResignActive or onPause");
        }
        else
        {
            Debug.Log("applicationDidBecomeActive or onResume");
            // Restarts the microphone after the app returns from the background.
            micon();
            
        }
    }
}
