/*
 * Lets the player choose one of 15 options by pressing its button: the choice is stored as 1 to 15
 * under PlayerPrefs key bavibor, and then scene 0 is loaded. Update polls every button each frame
 * and treats a button as pressed when its Image shows the pressed sprite, the same test the
 * purchase script uses. Option 1 has a button here even though the purchase script has none for
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class backvib : MonoBehaviour
{
/// <summary>
/// Button N writes the value N, so the field order defines the stored numbers.
/// </summary>
public Button VibeButton1 , VibeButton2 , VibeButton3 , VibeButton4 , VibeButton5 , VibeButton6 , VibeButton7 , VibeButton8 , VibeButton9 , VibeButton10 , VibeButton11 , VibeButton12 , VibeButton13 , VibeButton14 , VibeButton15;
    void Update()
    {
        // All fifteen checks run within the same Update call, because loading a scene does not
        // return early. If several buttons read as pressed in one frame, the value of the
        // highest-numbered one is what remains stored.
        if (VibeButton1.GetComponent<Image>().overrideSprite == VibeButton1.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 1);
    // Saving comes before the load, so the choice is already stored when scene 0 begins.
    Application.LoadLevel(0);
}
if (VibeButton2.GetComponent<Image>().overrideSprite == VibeButton2.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 2);
    Application.LoadLevel(0);

}
if (VibeButton3.GetComponent<Image>().overrideSprite == VibeButton3.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 3);
    Application.LoadLevel(0);
}
if (VibeButton4.GetComponent<Image>().overrideSprite == VibeButton4.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 4);
    Application.LoadLevel(0);
}
if (VibeButton5.GetComponent<Image>().overrideSprite == VibeButton5.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 5);
    Application.LoadLevel(0);
}
if (VibeButton6.GetComponent<Image>().overrideSprite == VibeButton6.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 6);
    Application.LoadLevel(0);
}
if (VibeButton7.GetComponent<Image>().overrideSprite == VibeButton7.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 7);
    Application.LoadLevel(0);
}
if (VibeButton8.GetComponent<Image>().overrideSprite == VibeButton8.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 8);
    Application.LoadLevel(0);
}
if (VibeButton9.GetComponent<Image>().overrideSprite == VibeButton9.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 9);
    Application.LoadLevel(0);
}
if (VibeButton10.GetComponent<Image>().overrideSprite == VibeButton10.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 10);
    Application.LoadLevel(0);
}
if (VibeButton11.GetComponent<Image>().overrideSprite == VibeButton11.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 11);
    Application.LoadLevel(0);
}
if (VibeButton12.GetComponent<Image>().overrideSprite == VibeButton12.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 12);
    Application.LoadLevel(0);
}
if (VibeButton13.GetComponent<Image>().overrideSprite == VibeButton13.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 13);
    Application.LoadLevel(0);
}
if (VibeButton14.GetComponent<Image>().overrideSprite == VibeButton14.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 14);
    Application.LoadLevel(0);
}
if (VibeButton15.GetComponent<Image>().overrideSprite == VibeButton15.GetComponent<Button>().spriteState.pressedSprite)
{
    PlayerPrefs.SetInt("bavibor" , 15);
    // Button 15 maps to 15, the largest value this script can store.
    Application.LoadLevel(0);
}


    }
   
}
