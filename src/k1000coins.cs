using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Advertisements;
using TMPro;

public class k1000coins : MonoBehaviour
{
    public Button AdButton;
    
   public GameObject ButtonObject;
   public GameObject PanelObject;
    public int hasRewarded;
    // Update is called once per frame
    void Update()
    {
        if (AdButton.GetComponent<Image>().overrideSprite == AdButton.GetComponent<Button>().spriteState.pressedSprite)
        {
            // hasRewarded resets only when the scene reloads, so the ad is shown once per load, and
            // pays only if it is watched to the end.
            if(Advertisement.IsReady("rewardedVideo")&& hasRewarded == 0){
Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = result => {
if (result == ShowResult.Finished) PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + 1000);
} });
hasRewarded = 1;
// Hiding the panel and button blocks further presses.
PanelObject.SetActive(false);
ButtonObject.SetActive(false);
            }
        }
        
    }
}
