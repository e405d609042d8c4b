/*
 * On touching a collider tagged "Dead", adds the run's score from the New component to the saved
 * "coins" total, counts the death in "Money", and reloads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using TMPro;

public class CoinCollector : MonoBehaviour
{
    public GameObject coins;
    public GameObject ScoreSource;
    private void Start()
    {
        if (!PlayerPrefs.HasKey("Money"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("Money", 0);

        }
        if (!PlayerPrefs.HasKey("coins"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("coins", 0);

        }
        coins.GetComponent<TextMeshProUGUI>().SetText("" + PlayerPrefs.GetInt("coins"));
    }





    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Dead")
        {
            PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 1);
            PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") + (ScoreSource.gameObject.GetComponent<New>().Score)));
            // Example: the fifth death makes "Money" 5, which passes the > 4 test. If the "video"
            // ad is ready, it is shown and the count resets to 0. If it is not ready, the count
            // keeps growing until an ad is ready.
            if(Advertisement.IsReady("video")&& PlayerPrefs.GetInt("Money") > 4){
          Advertisement.Show("video");
          PlayerPrefs.SetInt("Money", 0);
      }
            SceneManager.LoadScene(0);

        }
    }
}
