using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class backpurch : MonoBehaviour
{
    /// <summary>
    /// Button n pairs with key "ba" + n, from 2 to 15. Background 1 has no button because it is owned
    /// from the start.
    /// </summary>
    public Button ShopButton2, ShopButton3, ShopButton4, ShopButton5, ShopButton6, ShopButton7, ShopButton8, ShopButton9, ShopButton10, ShopButton11, ShopButton12, ShopButton13, ShopButton14, ShopButton15;
    private void Start()
    {
        // Flags are written only when absent, so earlier purchases survive restarts. A value of 1
        // means owned, 0 means not yet bought.
        if (!PlayerPrefs.HasKey("ba1"))//если раньше она не сохранялась, то
        {
            // Background 1 is the only one that starts as owned.
            PlayerPrefs.SetInt("ba1", 1);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba2"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba2", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba3"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba3", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba4"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba4", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba5"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba5", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba6"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba6", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba7"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba7", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba8"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba8", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba9"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba9", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba10"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba10", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba11"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba11", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba12"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba12", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba13"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba13", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba14"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba14", 0);//устанавливаем  переменную
        }
        if (!PlayerPrefs.HasKey("ba15"))//если раньше она не сохранялась, то
        {
            PlayerPrefs.SetInt("ba15", 0);//устанавливаем  переменную
        }
    }
    /// <summary>
    /// Runs every frame, also at timeScale 0. A press is read as the Image showing its pressed
    /// sprite, which needs sprite-swap transitions and stays true for every frame the button is
    /// held.
    /// </summary>
    private void Update()
    {
        // Prices by tier: backgrounds 2-3 cost 500, 4-6 cost 1000, 7-9 cost 1500, 10-12 cost 3000, 13-15
        // cost 5000. Each threshold is one below its price, so it means "at least the price".
        if (PlayerPrefs.GetInt("coins") > 499)
        {
            // Checking the flag for 0 keeps a held button from charging again on later frames,
            // because the flag is set before the charge.
            if (ShopButton2.GetComponent<Image>().overrideSprite == ShopButton2.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba2") == 0)
            {
                // Example: with 720 coins, buying background 2 leaves 220 and sets "ba2" to 1.
                PlayerPrefs.SetInt("ba2", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 500));
            }
            if (ShopButton3.GetComponent<Image>().overrideSprite == ShopButton3.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba3") == 0)
            {
                PlayerPrefs.SetInt("ba3", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 500));
            }

        }
        // The balance is read again for each tier, so a purchase in a tier above can drop it below
        // this tier's price.
        if (PlayerPrefs.GetInt("coins") > 999)
        {
            if (ShopButton4.GetComponent<Image>().overrideSprite == ShopButton4.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba4") == 0)
            {
                PlayerPrefs.SetInt("ba4", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 1000));
            }
            if (ShopButton5.GetComponent<Image>().overrideSprite == ShopButton5.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba5") == 0)
            {
                PlayerPrefs.SetInt("ba5", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 1000));
            }
            if (ShopButton6.GetComponent<Image>().overrideSprite == ShopButton6.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba6") == 0)
            {
                PlayerPrefs.SetInt("ba6", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 1000));
            }

        }
        if (PlayerPrefs.GetInt("coins") > 1499)
        {
            if (ShopButton7.GetComponent<Image>().overrideSprite == ShopButton7.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba7") == 0)
            {
                PlayerPrefs.SetInt("ba7", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 1500));
            }
            if (ShopButton8.GetComponent<Image>().overrideSprite == ShopButton8.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba8") == 0)
            {
                PlayerPrefs.SetInt("ba8", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 1500));
            }
            if (ShopButton9.GetComponent<Image>().overrideSprite == ShopButton9.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba9") == 0)
            {
                PlayerPrefs.SetInt("ba9", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 1500));
            }

        }
        if (PlayerPrefs.GetInt("coins") > 2999)
        {
            if (ShopButton10.GetComponent<Image>().overrideSprite == ShopButton10.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba10") == 0)
            {
                PlayerPrefs.SetInt("ba10", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 3000));
            }
            if (ShopButton11.GetComponent<Image>().overrideSprite == ShopButton11.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba11") == 0)
            {
                PlayerPrefs.SetInt("ba11", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 3000));
            }
            if (ShopButton12.GetComponent<Image>().overrideSprite == ShopButton12.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba12") == 0)
            {
                PlayerPrefs.SetInt("ba12", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 3000));
            }

        }
        if (PlayerPrefs.GetInt("coins") > 4999)
        {
            if (ShopButton13.GetComponent<Image>().overrideSprite == ShopButton13.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba13") == 0)
            {
                PlayerPrefs.SetInt("ba13", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 5000));
            }
            if (ShopButton14.GetComponent<Image>().overrideSprite == ShopButton14.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba14") == 0)
            {
                PlayerPrefs.SetInt("ba14", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 5000));
            }
            if (ShopButton15.GetComponent<Image>().overrideSprite == ShopButton15.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("ba15") == 0)
            {
                PlayerPrefs.SetInt("ba15", 1);
                PlayerPrefs.SetInt("coins", (PlayerPrefs.GetInt("coins") - 5000));
            }

        }

    }
}
