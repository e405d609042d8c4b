using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PauseToggle : MonoBehaviour
{
    public GameObject canvasic;
    public GameObject canvasic2;
    public bool isPaused;

    public Button LeftButton;
    public Button RightButton;
    int wasHeld;
    // Update is called once per frame
    void Update()
    {
        // A press is read as the Image showing its pressed sprite, which needs sprite-swap
        // transitions. The state flips once, on the frame the press starts; wasHeld is 1 while held.
        bool held = LeftButton.GetComponent<Image>().overrideSprite == LeftButton.GetComponent<Button>().spriteState.pressedSprite || RightButton.GetComponent<Image>().overrideSprite == RightButton.GetComponent<Button>().spriteState.pressedSprite;
        if (held && wasHeld == 0)
        {
            if (!isPaused)
            {
 isPaused = true;

            }
            else
            {
                isPaused = false;
            }

        }
        wasHeld = held ? 1 : 0;
        

        if (isPaused)
        {
            canvasic.SetActive(true);
            canvasic2.SetActive(false);
            // Update still runs at timeScale 0, so the button can unpause.
            Time.timeScale = 0f;

        }
        else
        {
            canvasic.SetActive(false);
            canvasic2.SetActive(true);
            Time.timeScale = 1f;

        }
    }
}
