/*
 * Sets up the starting UI. It unpauses time, hides the start, shop and chooser objects, and shows
 * the opening panel. One second later, D shows the ready panel and the jump and menu buttons, then
 * destroys this object.
 */
using UnityEngine;

public class LevelStarter : MonoBehaviour
{
    public GameObject StartButton;
    public GameObject ReadyPanel;
    public GameObject OpeningPanel;
    public GameObject JumpButton;
    public GameObject MenuButton;
    public GameObject ShopPanel;
    public GameObject CloseButton;
    public GameObject MaterialChooserA;
    public GameObject MaterialChooserB;


    private void Start()
    {
        Time.timeScale = 1f;
        StartButton.SetActive(false);
        MaterialChooserA.SetActive(false);
        MaterialChooserB.SetActive(false);
        CloseButton.SetActive(false);
        ShopPanel.SetActive(false);
        OpeningPanel.SetActive(true);
        // Invoke finds D by name. The delay counts scaled time, so it would never elapse if
        // timeScale were still 0.
        Invoke("D" , 1f);

    }
    private void D()
    {
        ReadyPanel.SetActive(true);
        JumpButton.SetActive(true);
        MenuButton.SetActive(true);

        Destroy(gameObject);

    }
}
