/*
 * Keeps a UI slider, the volume of the AudioSource on the object named Character, and two
 * PlayerPrefs keys in step with each other. Start puts the stored integer step into the slider and
 * the stored float straight into the AudioSource, so the two keys are restored separately. Every
 * frame, Update compares the slider with the last value it handled. Only when the value has
 * changed does it map a whole step from 1 to 100 to a volume of step divided by 100, apply that
 * volume and write both keys. The level field is the only state carried from one frame to the
 * next, and Update relies on Start having filled the slider field, which Unity runs before the
 * first Update.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The component must sit on the same GameObject as the Slider, because Start fetches it with
/// GetComponent on this object and nothing else assigns the field.
/// </summary>
public class volumecon : MonoBehaviour {
    /// <summary>
    /// Cached once in Start and then read on every frame by Update; it is never reassigned after
    /// that.
    /// </summary>
    Slider slider;
    /// <summary>
    /// The last slider value that Update acted on. It starts equal to the restored slider value, so
    /// restoring the slider in Start does not count as a change and does not rewrite the stored
    /// keys on the first frame.
    /// </summary>
    float level;

    void Start () {
        // Taken from this GameObject only; if no Slider is attached here, the field stays null and
        // the next line fails.
        slider = GetComponent<Slider>();
        // GetInt returns 0 when LEVEL has never been written, so a first run pushes 0 into the
        // slider. The Slider setter clamps the value to the slider's own minimum and maximum, so
        // the slider may end up holding something other than the stored number.
        slider.value = PlayerPrefs.GetInt ("LEVEL");
        // Copied from the slider after the assignment rather than from the stored integer, because
        // the slider may have clamped the value and Update compares against the slider's own
        // value. Copying the raw integer could make the first Update see a change that the user
        // never made.
        level = slider.value;
        // The volume comes from the float key, not from the slider, so if the keys disagree the
        // slider position and the volume stay apart until the slider moves. GetFloat yields 0 when
        // LEVEL2 is missing, so a first run starts silent whatever the slider shows. The object
        // named Character is found by name, so it must exist with an AudioSource when this runs.
        GameObject.Find("Character").GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat ("LEVEL2");

    }

    /// <summary>
    /// Runs on every frame. The comparison below makes it do work only on frames where the slider
    /// value differs from the one last handled, whether the user dragged it or something else set
    /// it.
    /// </summary>
    void Update() {
        // An exact float comparison works here because level is copied straight from slider.value,
        // so an unchanged slider always compares equal and nothing is rewritten.
        if (slider.value != level) {
            // level is refreshed before the branch tests. A value that matches no branch, such as
            // 0, a fraction like 2.5, or anything above 100, is therefore handled once and then
            // ignored until the slider moves again. In that case the volume and both keys keep
            // their previous values.
            level = slider.value;
            // Each branch for a step n from 1 to 100 does the same three things: it sets
            // Character's volume to n/100, sets LEVEL to n and sets LEVEL2 to n/100. The tests run
            // in order, so a value of 100 passes through 99 failed comparisons before it is
            // matched.
            if (slider.value == 1)
            {
                // The lowest step: a slider at 1 gives a volume of 0.01 and stores 1 and 0.01.
                // Character is looked up by name again on each change instead of being cached, so
                // it is found even if that object was replaced since Start.
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.01f;
                // PlayerPrefs.Save is not called in this class. These writes are kept by Unity and
                // written out when it saves preferences on its own, for example on a normal quit.
                PlayerPrefs.SetInt("LEVEL", 1);
                PlayerPrefs.SetFloat("LEVEL2", 0.01f);
            } else if (slider.value == 2)
            {
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.02f;
                PlayerPrefs.SetInt("LEVEL", 2);
                PlayerPrefs.SetFloat("LEVEL2", 0.02f);
            } else if (slider.value == 3)
            {
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.03f;
                PlayerPrefs.SetInt("LEVEL", 3);
                PlayerPrefs.SetFloat("LEVEL2", 0.03f);
            } else if (slider.value == 4)
            {
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.04f;
                PlayerPrefs.SetInt("LEVEL", 4);
                PlayerPrefs.SetFloat("LEVEL2", 0.04f);
            } else if (slider.value == 5)
            {
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.05f;
                PlayerPrefs.SetInt("LEVEL", 5);
                PlayerPrefs.SetFloat("LEVEL2", 0.05f);
            } else if (slider.value == 6)
            {
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.06f;
                PlayerPrefs.SetInt("LEVEL", 6);
                PlayerPrefs.SetFloat("LEVEL2", 0.06f);
            } else if (slider.value == 7)
            {
                // From step 7 onward, the integer key is written before the volume is set. The
                // three statements do not depend on each other, so this order has no effect on the
                // result.
                PlayerPrefs.SetInt("LEVEL", 7);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.07f;
                PlayerPrefs.SetFloat("LEVEL2", 0.07f);
            } else if (slider.value == 8)
            {
                PlayerPrefs.SetInt("LEVEL", 8);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.08f;
                PlayerPrefs.SetFloat("LEVEL2", 0.08f);
            } else if (slider.value == 9)
            {
                PlayerPrefs.SetInt("LEVEL", 9);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.09f;
                PlayerPrefs.SetFloat("LEVEL2", 0.09f);
            } else if (slider.value == 10)
            {
                // Worked case: when the slider moves from 9 to 10, level becomes 10, branches 1 to
                // 9 are skipped, the volume becomes 0.1, and 10 and 0.1 are stored. On the next
                // frame slider.value equals level, so nothing happens.
                PlayerPrefs.SetInt("LEVEL", 10);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.1f;
                PlayerPrefs.SetFloat("LEVEL2", 0.1f);
            } else if (slider.value == 11)
            {
                PlayerPrefs.SetInt("LEVEL", 11);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.11f;
                PlayerPrefs.SetFloat("LEVEL2", 0.11f);
            } else if (slider.value == 12)
            {
                PlayerPrefs.SetInt("LEVEL", 12);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.12f;
                PlayerPrefs.SetFloat("LEVEL2", 0.12f);
            } else if (slider.value == 13)
            {
                PlayerPrefs.SetInt("LEVEL", 13);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.13f;
                PlayerPrefs.SetFloat("LEVEL2", 0.13f);
            } else if (slider.value == 14)
            {
                PlayerPrefs.SetInt("LEVEL", 14);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.14f;
                PlayerPrefs.SetFloat("LEVEL2", 0.14f);
            } else if (slider.value == 15)
            {
                PlayerPrefs.SetInt("LEVEL", 15);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.15f;
                PlayerPrefs.SetFloat("LEVEL2", 0.15f);
            } else if (slider.value == 16)
            {
                PlayerPrefs.SetInt("LEVEL", 16);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.16f;
                PlayerPrefs.SetFloat("LEVEL2", 0.16f);
            } else if (slider.value == 17)
            {
                PlayerPrefs.SetInt("LEVEL", 17);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.17f;
                PlayerPrefs.SetFloat("LEVEL2", 0.17f);
            } else if (slider.value == 18)
            {
                PlayerPrefs.SetInt("LEVEL", 18);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.18f;
                PlayerPrefs.SetFloat("LEVEL2", 0.18f);
            } else if (slider.value == 19)
            {
                PlayerPrefs.SetInt("LEVEL", 19);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.19f;
                PlayerPrefs.SetFloat("LEVEL2", 0.19f);
            } else if (slider.value == 20)
            {
                PlayerPrefs.SetInt("LEVEL", 20);
                // In every branch the float key is written with the same literal as the volume set
                // just before it. LEVEL2 therefore matches the volume actually applied, here 0.2
                // for step 20, and is not recomputed from the integer key.
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.2f;
                PlayerPrefs.SetFloat("LEVEL2", 0.2f);
            } else if (slider.value == 21)
            {
                PlayerPrefs.SetInt("LEVEL", 21);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.21f;
                PlayerPrefs.SetFloat("LEVEL2", 0.21f);
            } else if (slider.value == 22)
            {
                PlayerPrefs.SetInt("LEVEL", 22);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.22f;
                PlayerPrefs.SetFloat("LEVEL2", 0.22f);
            } else if (slider.value == 23)
            {
                PlayerPrefs.SetInt("LEVEL", 23);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.23f;
                PlayerPrefs.SetFloat("LEVEL2", 0.23f);
            } else if (slider.value == 24)
            {
                PlayerPrefs.SetInt("LEVEL", 24);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.24f;
                PlayerPrefs.SetFloat("LEVEL2", 0.24f);
            } else if (slider.value == 25)
            {
                PlayerPrefs.SetInt("LEVEL", 25);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.25f;
                PlayerPrefs.SetFloat("LEVEL2", 0.25f);
            } else if (slider.value == 26)
            {
                PlayerPrefs.SetInt("LEVEL", 26);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.26f;
                PlayerPrefs.SetFloat("LEVEL2", 0.26f);
            } else if (slider.value == 27)
            {
                PlayerPrefs.SetInt("LEVEL", 27);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.27f;
                PlayerPrefs.SetFloat("LEVEL2", 0.27f);
            } else if (slider.value == 28)
            {
                PlayerPrefs.SetInt("LEVEL", 28);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.28f;
                PlayerPrefs.SetFloat("LEVEL2", 0.28f);
            } else if (slider.value == 29)
            {
                PlayerPrefs.SetInt("LEVEL", 29);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.29f;
                PlayerPrefs.SetFloat("LEVEL2", 0.29f);
            } else if (slider.value == 30)
            {
                PlayerPrefs.SetInt("LEVEL", 30);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.3f;
                PlayerPrefs.SetFloat("LEVEL2", 0.3f);
            } else if (slider.value == 31)
            {
                PlayerPrefs.SetInt("LEVEL", 31);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.31f;
                PlayerPrefs.SetFloat("LEVEL2", 0.31f);
            } else if (slider.value == 32)
            {
                PlayerPrefs.SetInt("LEVEL", 32);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.32f;
                PlayerPrefs.SetFloat("LEVEL2", 0.32f);
            } else if (slider.value == 33)
            {
                PlayerPrefs.SetInt("LEVEL", 33);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.33f;
                PlayerPrefs.SetFloat("LEVEL2", 0.33f);
            } else if (slider.value == 34)
            {
                PlayerPrefs.SetInt("LEVEL", 34);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.34f;
                PlayerPrefs.SetFloat("LEVEL2", 0.34f);
            } else if (slider.value == 35)
            {
                PlayerPrefs.SetInt("LEVEL", 35);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.35f;
                PlayerPrefs.SetFloat("LEVEL2", 0.35f);
            } else if (slider.value == 36)
            {
                PlayerPrefs.SetInt("LEVEL", 36);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.36f;
                PlayerPrefs.SetFloat("LEVEL2", 0.36f);
            } else if (slider.value == 37)
            {
                PlayerPrefs.SetInt("LEVEL", 37);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.37f;
                PlayerPrefs.SetFloat("LEVEL2", 0.37f);
            } else if (slider.value == 38)
            {
                PlayerPrefs.SetInt("LEVEL", 38);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.38f;
                PlayerPrefs.SetFloat("LEVEL2", 0.38f);
            } else if (slider.value == 39)
            {
                PlayerPrefs.SetInt("LEVEL", 39);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.39f;
                PlayerPrefs.SetFloat("LEVEL2", 0.39f);
            } else if (slider.value == 40)
            {
                PlayerPrefs.SetInt("LEVEL", 40);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.4f;
                PlayerPrefs.SetFloat("LEVEL2", 0.4f);
            } else if (slider.value == 41)
            {
                PlayerPrefs.SetInt("LEVEL", 41);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.41f;
                PlayerPrefs.SetFloat("LEVEL2", 0.41f);
            } else if (slider.value == 42)
            {
                PlayerPrefs.SetInt("LEVEL", 42);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.42f;
                PlayerPrefs.SetFloat("LEVEL2", 0.42f);
            } else if (slider.value == 43)
            {
                PlayerPrefs.SetInt("LEVEL", 43);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.43f;
                PlayerPrefs.SetFloat("LEVEL2", 0.43f);
            } else if (slider.value == 44)
            {
                PlayerPrefs.SetInt("LEVEL", 44);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.44f;
                PlayerPrefs.SetFloat("LEVEL2", 0.44f);
            } else if (slider.value == 45)
            {
                PlayerPrefs.SetInt("LEVEL", 45);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.45f;
                PlayerPrefs.SetFloat("LEVEL2", 0.45f);
            } else if (slider.value == 46)
            {
                PlayerPrefs.SetInt("LEVEL", 46);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.46f;
                PlayerPrefs.SetFloat("LEVEL2", 0.46f);
            } else if (slider.value == 47)
            {
                PlayerPrefs.SetInt("LEVEL", 47);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.47f;
                PlayerPrefs.SetFloat("LEVEL2", 0.47f);
            } else if (slider.value == 48)
            {
                PlayerPrefs.SetInt("LEVEL", 48);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.48f;
                PlayerPrefs.SetFloat("LEVEL2", 0.48f);
            } else if (slider.value == 49)
            {
                PlayerPrefs.SetInt("LEVEL", 49);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.49f;
                PlayerPrefs.SetFloat("LEVEL2", 0.49f);
            } else if (slider.value == 50)
            {
                // The midpoint: 50 gives half volume, 0.5. On the next Start, LEVEL brings the
                // slider back to 50 and LEVEL2 separately brings the volume back to 0.5.
                PlayerPrefs.SetInt("LEVEL", 50);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.5f;
                PlayerPrefs.SetFloat("LEVEL2", 0.5f);
            } else if (slider.value == 51)
            {
                PlayerPrefs.SetInt("LEVEL", 51);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.51f;
                PlayerPrefs.SetFloat("LEVEL2", 0.51f);
            } else if (slider.value == 52)
            {
                PlayerPrefs.SetInt("LEVEL", 52);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.52f;
                PlayerPrefs.SetFloat("LEVEL2", 0.52f);
            } else if (slider.value == 53)
            {
                PlayerPrefs.SetInt("LEVEL", 53);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.53f;
                PlayerPrefs.SetFloat("LEVEL2", 0.53f);
            } else if (slider.value == 54)
            {
                PlayerPrefs.SetInt("LEVEL", 54);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.54f;
                PlayerPrefs.SetFloat("LEVEL2", 0.54f);
            } else if (slider.value == 55)
            {
                PlayerPrefs.SetInt("LEVEL", 55);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.55f;
                PlayerPrefs.SetFloat("LEVEL2", 0.55f);
            } else if (slider.value == 56)
            {
                PlayerPrefs.SetInt("LEVEL", 56);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.56f;
                PlayerPrefs.SetFloat("LEVEL2", 0.56f);
            } else if (slider.value == 57)
            {
                PlayerPrefs.SetInt("LEVEL", 57);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.57f;
                PlayerPrefs.SetFloat("LEVEL2", 0.57f);
            } else if (slider.value == 58)
            {
                PlayerPrefs.SetInt("LEVEL", 58);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.58f;
                PlayerPrefs.SetFloat("LEVEL2", 0.58f);
            } else if (slider.value == 59)
            {
                PlayerPrefs.SetInt("LEVEL", 59);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.59f;
                PlayerPrefs.SetFloat("LEVEL2", 0.59f);
            } else if (slider.value == 60)
            {
                PlayerPrefs.SetInt("LEVEL", 60);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.6f;
                PlayerPrefs.SetFloat("LEVEL2", 0.6f);
            } else if (slider.value == 61)
            {
                PlayerPrefs.SetInt("LEVEL", 61);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.61f;
                PlayerPrefs.SetFloat("LEVEL2", 0.61f);
            } else if (slider.value == 62)
            {
                PlayerPrefs.SetInt("LEVEL", 62);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.62f;
                PlayerPrefs.SetFloat("LEVEL2", 0.62f);
            } else if (slider.value == 63)
            {
                PlayerPrefs.SetInt("LEVEL", 63);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.63f;
                PlayerPrefs.SetFloat("LEVEL2", 0.63f);
            } else if (slider.value == 64)
            {
                PlayerPrefs.SetInt("LEVEL", 64);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.64f;
                PlayerPrefs.SetFloat("LEVEL2", 0.64f);
            } else if (slider.value == 65)
            {
                PlayerPrefs.SetInt("LEVEL", 65);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.65f;
                PlayerPrefs.SetFloat("LEVEL2", 0.65f);
            } else if (slider.value == 66)
            {
                PlayerPrefs.SetInt("LEVEL", 66);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.66f;
                PlayerPrefs.SetFloat("LEVEL2", 0.66f);
            } else if (slider.value == 67)
            {
                PlayerPrefs.SetInt("LEVEL", 67);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.67f;
                PlayerPrefs.SetFloat("LEVEL2", 0.67f);
            } else if (slider.value == 68)
            {
                PlayerPrefs.SetInt("LEVEL", 68);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.68f;
                PlayerPrefs.SetFloat("LEVEL2", 0.68f);
            } else if (slider.value == 69)
            {
                PlayerPrefs.SetInt("LEVEL", 69);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.69f;
                PlayerPrefs.SetFloat("LEVEL2", 0.69f);
            } else if (slider.value == 70)
            {
                // Only the value the slider holds when Update runs is applied. If the slider jumps
                // across several steps within one frame, only the step it rests on is written; the
                // steps it passed over never reach the AudioSource or the keys.
                PlayerPrefs.SetInt("LEVEL", 70);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.7f;
                PlayerPrefs.SetFloat("LEVEL2", 0.7f);
            } else if (slider.value == 71)
            {
                PlayerPrefs.SetInt("LEVEL", 71);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.71f;
                PlayerPrefs.SetFloat("LEVEL2", 0.71f);
            } else if (slider.value == 72)
            {
                PlayerPrefs.SetInt("LEVEL", 72);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.72f;
                PlayerPrefs.SetFloat("LEVEL2", 0.72f);
            } else if (slider.value == 73)
            {
                PlayerPrefs.SetInt("LEVEL", 73);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.73f;
                PlayerPrefs.SetFloat("LEVEL2", 0.73f);
            } else if (slider.value == 74)
            {
                PlayerPrefs.SetInt("LEVEL", 74);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.74f;
                PlayerPrefs.SetFloat("LEVEL2", 0.74f);
            } else if (slider.value == 75)
            {
                PlayerPrefs.SetInt("LEVEL", 75);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.75f;
                PlayerPrefs.SetFloat("LEVEL2", 0.75f);
            } else if (slider.value == 76)
            {
                PlayerPrefs.SetInt("LEVEL", 76);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.76f;
                PlayerPrefs.SetFloat("LEVEL2", 0.76f);
            } else if (slider.value == 77)
            {
                PlayerPrefs.SetInt("LEVEL", 77);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.77f;
                PlayerPrefs.SetFloat("LEVEL2", 0.77f);
            } else if (slider.value == 78)
            {
                PlayerPrefs.SetInt("LEVEL", 78);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.78f;
                PlayerPrefs.SetFloat("LEVEL2", 0.78f);
            } else if (slider.value == 79)
            {
                PlayerPrefs.SetInt("LEVEL", 79);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.79f;
                PlayerPrefs.SetFloat("LEVEL2", 0.79f);
            } else if (slider.value == 80)
            {
                PlayerPrefs.SetInt("LEVEL", 80);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.8f;
                PlayerPrefs.SetFloat("LEVEL2", 0.8f);
            } else if (slider.value == 81)
            {
                PlayerPrefs.SetInt("LEVEL", 81);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.81f;
                PlayerPrefs.SetFloat("LEVEL2", 0.81f);
            } else if (slider.value == 82)
            {
                PlayerPrefs.SetInt("LEVEL", 82);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.82f;
                PlayerPrefs.SetFloat("LEVEL2", 0.82f);
            } else if (slider.value == 83)
            {
                PlayerPrefs.SetInt("LEVEL", 83);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.83f;
                PlayerPrefs.SetFloat("LEVEL2", 0.83f);
            } else if (slider.value == 84)
            {
                PlayerPrefs.SetInt("LEVEL", 84);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.84f;
                PlayerPrefs.SetFloat("LEVEL2", 0.84f);
            } else if (slider.value == 85)
            {
                PlayerPrefs.SetInt("LEVEL", 85);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.85f;
                PlayerPrefs.SetFloat("LEVEL2", 0.85f);
            } else if (slider.value == 86)
            {
                PlayerPrefs.SetInt("LEVEL", 86);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.86f;
                PlayerPrefs.SetFloat("LEVEL2", 0.86f);
            } else if (slider.value == 87)
            {
                PlayerPrefs.SetInt("LEVEL", 87);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.87f;
                PlayerPrefs.SetFloat("LEVEL2", 0.87f);
            } else if (slider.value == 88)
            {
                PlayerPrefs.SetInt("LEVEL", 88);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.88f;
                PlayerPrefs.SetFloat("LEVEL2", 0.88f);
            } else if (slider.value == 89)
            {
                PlayerPrefs.SetInt("LEVEL", 89);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.89f;
                PlayerPrefs.SetFloat("LEVEL2", 0.89f);
            } else if (slider.value == 90)
            {
                // Each branch writes LEVEL and LEVEL2 together, and that is what keeps Start's two
                // separate reads in agreement. Writing one key without the other would leave the
                // restored slider position and the restored volume split.
                PlayerPrefs.SetInt("LEVEL", 90);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.9f;
                PlayerPrefs.SetFloat("LEVEL2", 0.9f);
            } else if (slider.value == 91)
            {
                PlayerPrefs.SetInt("LEVEL", 91);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.91f;
                PlayerPrefs.SetFloat("LEVEL2", 0.91f);
            } else if (slider.value == 92)
            {
                PlayerPrefs.SetInt("LEVEL", 92);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.92f;
                PlayerPrefs.SetFloat("LEVEL2", 0.92f);
            } else if (slider.value == 93)
            {
                PlayerPrefs.SetInt("LEVEL", 93);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.93f;
                PlayerPrefs.SetFloat("LEVEL2", 0.93f);
            } else if (slider.value == 94)
            {
                PlayerPrefs.SetInt("LEVEL", 94);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.94f;
                PlayerPrefs.SetFloat("LEVEL2", 0.94f);
            } else if (slider.value == 95)
            {
                PlayerPrefs.SetInt("LEVEL", 95);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.95f;
                PlayerPrefs.SetFloat("LEVEL2", 0.95f);
            } else if (slider.value == 96)
            {
                PlayerPrefs.SetInt("LEVEL", 96);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.96f;
                PlayerPrefs.SetFloat("LEVEL2", 0.96f);
            } else if (slider.value == 97)
            {
                PlayerPrefs.SetInt("LEVEL", 97);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.97f;
                PlayerPrefs.SetFloat("LEVEL2", 0.97f);
            } else if (slider.value == 98)
            {
                PlayerPrefs.SetInt("LEVEL", 98);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.98f;
                PlayerPrefs.SetFloat("LEVEL2", 0.98f);
            } else if (slider.value == 99)
            {
                // Step 99 gives 0.99, one hundredth below full volume. The step-to-volume mapping
                // stays linear all the way up to the last branch.
                PlayerPrefs.SetInt("LEVEL", 99);
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 0.99f;
                PlayerPrefs.SetFloat("LEVEL2", 0.99f);
            } else if (slider.value == 100)
            {
                // The top step: 100 maps to the full AudioSource volume of 1 and stores 100 and 1.
                // Here, as in steps 1 to 6, the volume is set before the keys are written.
                GameObject.Find("Character").GetComponent<AudioSource>().volume = 1f;
                PlayerPrefs.SetInt("LEVEL", 100);
                PlayerPrefs.SetFloat("LEVEL2", 1f);
            }
        }
    }

    /// <summary>
    /// Public, with no parameters and no return value, so it can be bound in the inspector to a UI
    /// event. It plays no part in the volume logic, which runs from Update whether or not this
    /// method is called.
    /// </summary>
    public void MoveSlider()
    {
        // Only writes "Moving" to the console. It reads and changes no field, so calling it leaves
        // the slider, the volume and both keys untouched.
        Debug.Log("Moving");
        
    }
}
