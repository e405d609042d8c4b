/*
 * Lets the player pick one of fifteen options by polling buttons every frame rather than using
 * click events. Each frame, Update checks the buttons in order and compares each button's Image
 * override sprite with that button's pressed sprite. On a match, it saves the option's number
 * under the PlayerPrefs key "vibor" and loads the scene at build index 0, where other code can
 * read the choice.
 */
using UnityEngine;
using UnityEngine.UI;

public class vibor : MonoBehaviour
{
    /// <summary>
    /// Each of the fifteen fields must be assigned in the Inspector, because Update dereferences
    /// every one of them on every frame. The number in the field's name is the value stored when
    /// that button is seen pressed.
    /// </summary>
    public Button OptionButton1;
    public Button OptionButton2;
    public Button OptionButton3;
    public Button OptionButton4;
    public Button OptionButton5;
    public Button OptionButton6;
    public Button OptionButton7;
    public Button OptionButton8;
    public Button OptionButton9;
    public Button OptionButton10;
    public Button OptionButton11;
    public Button OptionButton12;
    public Button OptionButton13;
    public Button OptionButton14;
    public Button OptionButton15;


    private void Update()
    {
        // A button counts as pressed only while its Image's overrideSprite is the same sprite as
        // the pressedSprite in its Button sprite state. This relies on a sprite-swap transition
        // that puts the pressed sprite on the Image, so a button with another transition type
        // never matches.
        if (OptionButton1.GetComponent<Image>().overrideSprite == OptionButton1.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 1);
            // Execution continues after LoadLevel, because nothing returns early. If several
            // buttons match in one frame, each one's SetInt runs and the highest-numbered match is
            // the value left stored.
            Application.LoadLevel(0);
        }
        if (OptionButton2.GetComponent<Image>().overrideSprite == OptionButton2.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 2);
            Application.LoadLevel(0);
        }
        if (OptionButton3.GetComponent<Image>().overrideSprite == OptionButton3.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 3);
            Application.LoadLevel(0);
        }
        if (OptionButton4.GetComponent<Image>().overrideSprite == OptionButton4.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 4);
            Application.LoadLevel(0);
        }

        if (OptionButton5.GetComponent<Image>().overrideSprite == OptionButton5.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 5);
            Application.LoadLevel(0);
        }

        if (OptionButton6.GetComponent<Image>().overrideSprite == OptionButton6.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 6);
            Application.LoadLevel(0);
        }

        // For example, while OptionButton7 shows its pressed sprite, "vibor" becomes 7 and scene 0
        // is requested, replacing any earlier stored choice.
        if (OptionButton7.GetComponent<Image>().overrideSprite == OptionButton7.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 7);
            Application.LoadLevel(0);
        }

        if (OptionButton8.GetComponent<Image>().overrideSprite == OptionButton8.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 8);
            Application.LoadLevel(0);
        }

        if (OptionButton9.GetComponent<Image>().overrideSprite == OptionButton9.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 9);
            Application.LoadLevel(0);
        }
        if (OptionButton10.GetComponent<Image>().overrideSprite == OptionButton10.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 10);
            Application.LoadLevel(0);
        }
        if (OptionButton11.GetComponent<Image>().overrideSprite == OptionButton11.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 11);
            Application.LoadLevel(0);
        }
        if (OptionButton12.GetComponent<Image>().overrideSprite == OptionButton12.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 12);
            Application.LoadLevel(0);
        }
        if (OptionButton13.GetComponent<Image>().overrideSprite == OptionButton13.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 13);
            Application.LoadLevel(0);
        }
        if (OptionButton14.GetComponent<Image>().overrideSprite == OptionButton14.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 14);
            Application.LoadLevel(0);
        }
        // This last check has the final word when several buttons match, so option 15 overrides
        // any lower-numbered option seen in the same frame.
        if (OptionButton15.GetComponent<Image>().overrideSprite == OptionButton15.GetComponent<Button>().spriteState.pressedSprite)
        {
            PlayerPrefs.SetInt("vibor", 15);
            Application.LoadLevel(0);
        }

    }
}
