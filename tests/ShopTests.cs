/*
 * Checks the shop scene: prices and single purchases for both item rows, unlocking icons, choosing
 * a skin or background, the rewarded ad and the way back. The constructor switches on Shop, which
 * loads scene 1 at the end of that frame, then waits 3 frames so the shop scripts have started
 * before each test.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Each test enters the shop with the welcome bonus of 5000 coins.
public class ShopTests : Session
{
    public ShopTests() => Play("on Shop", "wait 0.05");

    [Fact]
    public void TheBalanceShowsAndFollowsEachChange()
    {
        Assert.Equal("5000", Text("Coins"));
        Play("press PurchaseButton2");
        Assert.Equal("4750", Text("Coins"));
    }

    [Theory]
    [InlineData("PurchaseButton", "b", 2, 250)]
    [InlineData("PurchaseButton", "b", 4, 500)]
    [InlineData("PurchaseButton", "b", 7, 1000)]
    [InlineData("PurchaseButton", "b", 10, 1500)]
    [InlineData("PurchaseButton", "b", 13, 2500)]
    [InlineData("ShopButton", "ba", 2, 500)]
    [InlineData("ShopButton", "ba", 4, 1000)]
    [InlineData("ShopButton", "ba", 7, 1500)]
    [InlineData("ShopButton", "ba", 10, 3000)]
    [InlineData("ShopButton", "ba", 13, 5000)]
    public void EachTierTakesItsPriceOnce(string button, string key, int item, int price)
    {
        // The second press of an owned tier must take nothing more, leaving 5000 less one price.
        Play("press " + button + item, "press " + button + item);
        Assert.Equal(1, PlayerPrefs.GetInt(key + item));
        Assert.Equal(5000 - price, PlayerPrefs.GetInt("coins"));
    }

    [Fact]
    public void BuyingASkinUnlocksItsIconAndNeedsEnoughCoins()
    {
        // Tier 13 costs 2500 by the table above, so reaching 0 means tier 14 costs 2500 too; then
        // 0 coins cannot buy tier 2 at 250.
        Play("press PurchaseButton13", "press PurchaseButton14");
        Assert.Equal(0, PlayerPrefs.GetInt("coins"));
        Assert.True(Shown("ItemUnlockedIcon14"));
        Assert.False(Shown("ItemLockedIcon14"));
        Play("press PurchaseButton2");
        Assert.Equal(0, PlayerPrefs.GetInt("b2"));
        Assert.Equal(0, PlayerPrefs.GetInt("coins"));
    }

    [Fact]
    public void ChoosingASkinDressesTheHero()
    {
        // Hero is only built in scene 0, so finding it shows the choice took the player back to
        // the run within the 3 frames.
        Play("press OptionButton3", "wait 0.05");
        Assert.Equal(3, PlayerPrefs.GetInt("vibor"));
        Assert.Equal("Material3", Find("Hero").GetComponent<Renderer>().material.name);
    }

    [Fact]
    public void BuyingABackgroundUnlocksItsIconAndNeedsEnoughCoins()
    {
        Play("press ShopButton13");
        Assert.True(Shown("BackgroundUnlockedIcon13"));
        Assert.False(Shown("BackgroundLockedIcon13"));
        Play("press ShopButton2");
        Assert.Equal(0, PlayerPrefs.GetInt("ba2"));
        Assert.Equal(0, PlayerPrefs.GetInt("coins"));
    }

    [Fact]
    public void ChoosingABackgroundDressesTheBackground()
    {
        Play("press VibeButton5", "wait 0.05");
        Assert.Equal(5, PlayerPrefs.GetInt("bavibor"));
        Assert.Equal("BackgroundMaterial5", Find("Background").GetComponent<Renderer>().material.name);
    }

    [Fact]
    public void TheRewardedAdPaysOnceAndHidesItsPanel()
    {
        // The second press prints nothing more, and 5000 plus one reward of 1000 gives 6000.
        Assert.Equal("ad shown: rewardedVideo", Printed("press AdButton", "press AdButton").Trim());
        Assert.Equal(6000, PlayerPrefs.GetInt("coins"));
        Assert.False(Shown("AdButton") || Shown("PanelObject"));
    }

    [Fact]
    public void TheRewardedAdPaysNothingWhenItIsNotReadyOrIsSkipped()
    {
        Advertisement.Ready.Remove("rewardedVideo");
        // With the placement gone, the stub's Show reports Failed without printing.
        Assert.Equal("", Printed("press AdButton"));
        Assert.True(Shown("AdButton"));
        Advertisement.Ready.Add("rewardedVideo");
        // A skipped ad prints its line but pays nothing.
        Advertisement.Outcome = ShowResult.Skipped;
        Assert.Equal("ad shown: rewardedVideo", Printed("press AdButton").Trim());
        Assert.Equal(5000, PlayerPrefs.GetInt("coins"));
    }

    [Fact]
    public void ExitReturnsToTheRun()
    {
        Assert.Equal(1, Engine.SceneIndex);
        Play("on Exit");
        Assert.Equal(0, Engine.SceneIndex);
    }
}
