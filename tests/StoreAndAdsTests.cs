// J10 to J12: the bank on the store stand-in, the rewarded video and the other ads.
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class StoreAndAdsTests : Play
{
    [Fact]
    public void BankSellsGoldOnlyWhenTheStoreIsPaid()
    {
        // No gold is saved first, and the bank lists four packs with their prices.
        Start();
        Type("click Bank");
        Assert.True(Active("BankaPanel"));
        Assert.Equal("1250 gold", Shown("Gold1Text"));
        Assert.Equal(new[] { "$0.99", "$1.99", "$3.99", "$7.99" }, Enumerable.Range(1, 4).Select(i => Shown("Fiyat" + i + "Text")));

        // While payments are not approved, the purchase fails with PaymentDeclined and gold stays
        // at 0.
        Type("click Gold1250");
        Assert.Equal(0, Gold);
        Assert.Contains("[log] OnPurchaseFailed: FAIL. Product: '1250gold', PurchaseFailureReason: PaymentDeclined", Host.Output);

        UnityPurchasing.ApprovePayments = true;
        // Once payments are approved, 3000 plus 18000 gives 21000, which ParaText also shows.
        Type("click Gold3000", "click Gold18000");
        Assert.Equal(21000, Gold);
        Assert.Equal("gold 21000", Shown("ParaText"));
        Type("click BankClose", "wait 0.5");
        Assert.False(Active("BankaPanel"));
    }

    [Fact]
    public void WatchingTheRewardedVideoAddsItsReward()
    {
        SaveGold(10);
        Start();
        Assert.True(Active("WatchWin"));
        // The watch button hides while the video plays; half a second later the reward raises 10
        // gold to 110, plays ParaKazanmaAC and brings the button back.
        Type("click WatchWin");
        Assert.False(Active("WatchWin"));
        Type("wait 0.5");
        Assert.Equal(110, Gold);
        Assert.Equal("gold 110", Shown("ParaText"));
        Assert.Equal("ParaKazanmaAC", Any("UyariSesSource").GetComponent<AudioSource>().clip.name);
        Assert.True(Active("WatchWin"));
    }

    [Fact]
    public void BannerOnEverySceneAndAnInterstitialOnAboutThreeRestartsInTen()
    {
        OpenLevel(1);
        Assert.True(Field<BannerView>(ParaDeposuScript.para, "BannerReklam").IsShown);
        var first = Field<InterstitialAd>(ParaDeposuScript.para, "GecisReklam");
        // Each of the 100 rounds pauses and restarts level 1; the range 10 to 55 allows for chance
        // around three shows in ten.
        for (int i = 0; i < 100; i++) Type("click Pause", "click Restart", "wait 2.5");
        int shown = Host.Output.Count(l => l == "[ads] interstitial shown");
        Assert.InRange(shown, 10, 55);
        // Every interstitial that is shown is also closed, and the ad object is then replaced by a
        // new one that is loaded.
        Assert.Equal(shown, Host.Output.Count(l => l == "[ads] interstitial closed"));
        var next = Field<InterstitialAd>(ParaDeposuScript.para, "GecisReklam");
        Assert.NotSame(first, next);
        Assert.True(next.IsLoaded());
    }
}
