// J9: the shop, and the rules of buying there.
using UnityEngine;
using Xunit;

public class ShopTests : Play
{
    [Fact]
    public void BallsAndExtrasAreBoughtSelectedAndWorn()
    {
        SaveGold(4000);
        Start();
        Type("click Shop", "wait 3");
        // Gold is saved before Start, so the shop opens showing 4000; the 3 second wait lets the
        // scene change finish.
        Assert.Equal("gold 4000", Shown("AltinText"));
        // Two readings of Top1 taken 0.1 seconds apart must differ, so the preview ball keeps
        // turning.
        var spin = Any("Top1").transform.eulerAngles;
        Type("wait 0.1");
        Assert.NotEqual(spin, Any("Top1").transform.eulerAngles);

        // Buying Top5 takes gold from 4000 to 750, a price of 3250; it sets 5PL to 1 and swaps the
        // buy button for a select button.
        Type("click Top5SatinAl");
        Assert.Equal(1, PlayerPrefs.GetInt("5PL"));
        Assert.Equal(750, Gold);
        Assert.True(Active("Top5Sec"));
        Assert.False(Active("Top5SatinAl"));

        Type("click ExtrasBut");
        Assert.False(Active("Top5Sec"));
        // The first extra costs 400, leaving 350, and its count label reads 1.
        Type("click SSatinAl1");
        Assert.Equal(1, PlayerPrefs.GetInt("EK"));
        Assert.Equal(350, Gold);
        Assert.Equal("1", Shown("Ekstra1Adet"));

        // DegistirBut pages through the balls: one click shows Top11 and hides Top1, and eight
        // clicks in all bring Top1 back.
        Type("click BallsBut", "click DegistirBut");
        Assert.True(Active("Top11"));
        Assert.False(Active("Top1"));
        for (int page = 2; page <= 8; page++) Type("click DegistirBut");
        Assert.True(Active("Top1"));

        // Selecting stores 5 under SC and returns to MM, and in level 1 the Top1 object then wears
        // the Top5 texture.
        Type("click Top5Sec", "wait 3");
        Assert.Equal(5, PlayerPrefs.GetInt("SC"));
        Assert.Equal("MM", Scene);
        GoToLevel(1);
        Assert.Equal("Top5", Any("Top1").GetComponent<MeshRenderer>().material.mainTexture.name);
    }

    [Fact]
    public void TooLittleGoldLeavesTheBallUnownedAndOffersTheBank()
    {
        SaveGold(1000);
        Start();
        Type("click Shop", "wait 3", "click Top7SatinAl");
        // The failed purchase leaves both ownership and gold untouched, and GoldYes swaps the
        // warning panel for the bank.
        Assert.Equal(0, PlayerPrefs.GetInt("7PL"));
        Assert.Equal(1000, Gold);
        Assert.Equal("2250 gold needed. Would you like to buy gold?", Shown("AltinUyariText"));
        Type("click GoldYes", "wait 0.5");
        Assert.True(Active("BankaPanel"));
        Assert.False(Active("UyariPanel"));
    }

    [Fact]
    public void ExtrasGetDearerWithEachPurchase()
    {
        SaveGold(5000);
        Start();
        Type("click Shop", "wait 3", "click ExtrasBut");
        Type("click SSatinAl1", "click SSatinAl1", "click SSatinAl2", "click SSatinAl2", "click SSatinAl3", "click SSatinAl3");
        // Each purchase raises that extra's price: 400, 425, 450 for the first; 300, 325, 350 for
        // the second; 650, 700, 750 for the third.
        Assert.Equal(new[] { "450", "350", "750" }, new[] { Shown("Ekstra1Fiyat"), Shown("Ekstra2Fiyat"), Shown("Ekstra3Fiyat") });
        Assert.Equal(new[] { 2, 2, 2 }, new[] { PlayerPrefs.GetInt("EK"), PlayerPrefs.GetInt("PK"), PlayerPrefs.GetInt("HPK") });
        Assert.Equal(5000 - 400 - 425 - 300 - 325 - 650 - 700, Gold);
    }
}
