/*
 * As soon as it starts, adds the New component's current score to the saved "coins" total and
 * reloads scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.Advertisements;

public class RestartCoinReward : MonoBehaviour
{
    public GameObject RestartScoreSource;
    private void Start()
    {
        

        PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") + (RestartScoreSource.gameObject.GetComponent<New>().Score)));
        
       SceneManager.LoadScene(0);
    }
}
