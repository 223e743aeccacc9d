using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The text of this object in language 3 ("gengo"), set in the scene. honyaku22, honyaku23 and
/// Honyaku10Script enable the localizer of the chosen language.
/// </summary>
public class TextLocalizer3 : MonoBehaviour
{
    public string text;

    // Update is called once per frame
    void Update()
    {
        GetComponent<Text>().text = text;
    }
}
