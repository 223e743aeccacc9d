/*
 * Checks language and permission messages. Four localizers sit on one Text, and after gengo is set
 * only the one matching it stays enabled and writes its string. The permission scripts show their
 * message only while the named Android permission is not granted.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TextTests : Scene
{
    [Fact]
    public void OnlyTheChosenLanguagesLocalizerWrites()
    {
        GameObject message = Make("MicMessage2", typeof(Text), typeof(TextLocalizer), typeof(TextLocalizer2), typeof(TextLocalizer3), typeof(TextLocalizer4));
        message.GetComponent<TextLocalizer3>().text = "Mikrofono ne trovita";
        Make<honyaku23>("honyaku23");
        Run(0.02f);
        // While gengo is unset, TextLocalizer and TextLocalizer4 both stay enabled.
        Assert.True(message.GetComponent<TextLocalizer>().enabled && message.GetComponent<TextLocalizer4>().enabled);

        PlayerPrefs.SetInt("gengo", 3);
        Run(0.04f);
        Assert.False(message.GetComponent<TextLocalizer>().enabled);
        Assert.False(message.GetComponent<TextLocalizer2>().enabled);
        Assert.True(message.GetComponent<TextLocalizer3>().enabled);
        Assert.False(message.GetComponent<TextLocalizer4>().enabled);
        // Two steps after gengo becomes 3, TextLocalizer3 is the only one left enabled, and the
        // label shows its string.
        Assert.Equal("Mikrofono ne trovita", message.GetComponent<Text>().text);
    }

    [Theory]
    [InlineData(typeof(mic_message), "MicMessage", "android.permission.RECORD_AUDIO")]
    [InlineData(typeof(save_message), "SaveMessage", "android.permission.WRITE_EXTERNAL_STORAGE")]
    public void RefusedPermissionShowsItsMessage(System.Type script, string messageName, string permission)
    {
        Text message = Make<Text>(messageName);
        message.enabled = false;
        Make("asker", script);
        Run(0.02f);
        // Without the permission, the hidden message is turned on.
        Assert.True(message.enabled);

        message.enabled = false;
        Engine.Grant(permission);
        Make("asker", script);
        Run(0.02f);
        // Once the permission is granted, a new asker leaves the message hidden.
        Assert.False(message.enabled);
    }
}
