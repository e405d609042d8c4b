/*
 * Runs a coin shop for items 2 to 15, keeping ownership in PlayerPrefs keys b1 to b15 and the
 * balance in coins. Start seeds any absent ownership key, marking item 1 as owned and the rest as
 * not, so later reads see explicit values. Update then polls each purchase button every frame, and
 * a button counts as pressed when its Image shows the pressed sprite. A purchase sets the item's
 * key to 1 and deducts its price in one step. The flag check stops a held button from charging
 * twice.
 */
using UnityEngine;
using UnityEngine.UI;

public class Purch : MonoBehaviour
{
    /// <summary>
    /// Buttons are numbered to match the b keys; there is no field for item 1, which Start grants
    /// for free.
    /// </summary>
    public Button PurchaseButton2 , PurchaseButton3 , PurchaseButton4 , PurchaseButton5 , PurchaseButton6 , PurchaseButton7 , PurchaseButton8 , PurchaseButton9 , PurchaseButton10 , PurchaseButton11 , PurchaseButton12 , PurchaseButton13 , PurchaseButton14 , PurchaseButton15;
    // Start is called before the first frame update
    void Start()
    {
        // HasKey guards keep existing values, so running this again on a later visit never resets
        // a purchase back to 0.
        if (PlayerPrefs.HasKey("b1") == false)
        {
            // Item 1 starts owned, so it never needs buying.
            PlayerPrefs.SetInt("b1" , 1);
        }
        if (PlayerPrefs.HasKey("b2") == false)
        {
            // Items 2 to 15 start unowned; their Update checks require exactly 0 to allow a
            // purchase.
            PlayerPrefs.SetInt("b2" , 0);
        }
        if (PlayerPrefs.HasKey("b3") == false)
        {
            PlayerPrefs.SetInt("b3" , 0);
        }
        if (PlayerPrefs.HasKey("b4") == false)
        {
            PlayerPrefs.SetInt("b4" , 0);
        }
        if (PlayerPrefs.HasKey("b5") == false)
        {
            PlayerPrefs.SetInt("b5" , 0);
        }
        if (PlayerPrefs.HasKey("b6") == false)
        {
            PlayerPrefs.SetInt("b6" , 0);
        }
        if (PlayerPrefs.HasKey("b7") == false)
        {
            PlayerPrefs.SetInt("b7" , 0);
        }
        if (PlayerPrefs.HasKey("b8") == false)
        {
            PlayerPrefs.SetInt("b8" , 0);
        }
        if (PlayerPrefs.HasKey("b9") == false)
        {
            PlayerPrefs.SetInt("b9" , 0);
        }
        if (PlayerPrefs.HasKey("b10") == false)
        {
            PlayerPrefs.SetInt("b10" , 0);
        }
        if (PlayerPrefs.HasKey("b11") == false)
        {
            PlayerPrefs.SetInt("b11" , 0);
        }
        if (PlayerPrefs.HasKey("b12") == false)
        {
            PlayerPrefs.SetInt("b12" , 0);
        }
        if (PlayerPrefs.HasKey("b13") == false)
        {
            PlayerPrefs.SetInt("b13" , 0);
        }
        if (PlayerPrefs.HasKey("b14") == false)
        {
            PlayerPrefs.SetInt("b14" , 0);
        }
        if (PlayerPrefs.HasKey("b15") == false)
        {
            PlayerPrefs.SetInt("b15" , 0);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Prices come in five tiers of 250, 500, 1000, 1500 and 2500 coins. Each tier is gated by
        // a test against one less than the price, so having exactly the price is enough: 250 coins
        // passes > 249.
        if (PlayerPrefs.GetInt("coins") > 249)
        {
            // With the Sprite Swap transition, Unity sets the Image's overrideSprite to the
            // Button's pressed sprite while it is held down, which is what this comparison
            // detects.
            if (PurchaseButton2.GetComponent<Image>().overrideSprite == PurchaseButton2.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b2") == 0) 
      {
        PlayerPrefs.SetInt("b2" , 1);
        // Coins are re-read here rather than cached, so two buys in one frame each subtract from
        // the updated total. Example: with 600 coins and button 4 held, b4 becomes 1 and coins
        // becomes 100. On the next frame b4 is 1, so holding the button charges nothing more.
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 250);
      }
        if (PurchaseButton3.GetComponent<Image>().overrideSprite == PurchaseButton3.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b3") == 0) 
      {
        PlayerPrefs.SetInt("b3" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 250);
      }

        }
        // Tiers are evaluated in rising price order within one Update, and each gate reads coins
        // after the cheaper tiers have deducted theirs.
        if (PlayerPrefs.GetInt("coins") > 499)
        {
            if (PurchaseButton4.GetComponent<Image>().overrideSprite == PurchaseButton4.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b4") == 0) 
      {
        PlayerPrefs.SetInt("b4" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 500);
      }
        if (PurchaseButton5.GetComponent<Image>().overrideSprite == PurchaseButton5.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b5") == 0) 
      {
        PlayerPrefs.SetInt("b5" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 500);
      }
        if (PurchaseButton6.GetComponent<Image>().overrideSprite == PurchaseButton6.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b6") == 0) 
      {
        PlayerPrefs.SetInt("b6" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 500);
      }        
        }
        // Same pattern for items 7 to 9 at 1000 coins each.
        if (PlayerPrefs.GetInt("coins") > 999)
        {
            if (PurchaseButton7.GetComponent<Image>().overrideSprite == PurchaseButton7.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b7") == 0) 
      {
        PlayerPrefs.SetInt("b7" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 1000);
      }
        if (PurchaseButton8.GetComponent<Image>().overrideSprite == PurchaseButton8.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b8") == 0) 
      {
        PlayerPrefs.SetInt("b8" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 1000);
      }
        if (PurchaseButton9.GetComponent<Image>().overrideSprite == PurchaseButton9.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b9") == 0) 
      {
        PlayerPrefs.SetInt("b9" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 1000);
      }        
        }
        // Items 10 to 12 cost 1500 each.
        if (PlayerPrefs.GetInt("coins") > 1499)
        {
            if (PurchaseButton10.GetComponent<Image>().overrideSprite == PurchaseButton10.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b10") == 0) 
      {
        PlayerPrefs.SetInt("b10" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 1500);
      }
        if (PurchaseButton11.GetComponent<Image>().overrideSprite == PurchaseButton11.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b11") == 0) 
      {
        PlayerPrefs.SetInt("b11" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 1500);
      }
        if (PurchaseButton12.GetComponent<Image>().overrideSprite == PurchaseButton12.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b12") == 0) 
      {
        PlayerPrefs.SetInt("b12" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 1500);
      }        
        }
        // Items 13 to 15 form the top tier at 2500 coins each; a balance of 5000 passes this gate
        // and covers exactly two of them.
        if (PlayerPrefs.GetInt("coins") > 2499)
        {
            if (PurchaseButton13.GetComponent<Image>().overrideSprite == PurchaseButton13.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b13") == 0) 
      {
        PlayerPrefs.SetInt("b13" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 2500);
      }
        if (PurchaseButton14.GetComponent<Image>().overrideSprite == PurchaseButton14.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b14") == 0) 
      {
        PlayerPrefs.SetInt("b14" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 2500);
      }
        if (PurchaseButton15.GetComponent<Image>().overrideSprite == PurchaseButton15.GetComponent<Button>().spriteState.pressedSprite && PlayerPrefs.GetInt("b15") == 0) 
      {
        PlayerPrefs.SetInt("b15" , 1);
        PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") - 2500);
      }        
        }
        
    }
   
}
