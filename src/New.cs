/*
 * Scores the run as the object falls. Each time its height drops below the next mark, the score
 * rises by one, the mark moves 5 units lower, spawn places a new row and the label updates. The
 * saved "Best" is raised whenever the score exceeds it.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Advertisements;

public class New : MonoBehaviour
{
    public GameObject spawn;
    private GameObject HERO;
    public int Score = -1;
    public GameObject TotalLabel;
    int nextPointHeight = 0;
    private void Start()
    {
  HERO = gameObject;
        Cursor.visible = false;
        if (!PlayerPrefs.HasKey("Best"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("Best",0);
        }
  
    }



    private void Update()
    {

        // Example: with Score -1 and mark 0, passing y 0 gives Score 0 and mark -5, and passing -5
        // gives 1 and mark -10. A frame counts at most one mark.
        if (transform.position.y< nextPointHeight)
        {
            Score++;
            nextPointHeight -=5;
            spawn.gameObject.GetComponent<spawn>().Spawn();
            ScoreText.GetComponent<TextMeshProUGUI>().SetText("" + Score);


        }

        if (Score > PlayerPrefs.GetInt("Best"))
        {
            PlayerPrefs.SetInt("Best", Score);

        }
        BestText.GetComponent<TextMeshProUGUI>().SetText("" + PlayerPrefs.GetInt("Best"));
    }
    public GameObject ScoreText;
    public GameObject BestText;
}
