// The rules the jobs rest on: the coin balance, stars, the end check, the level bands, tier
// unlocks, the timer, the last level of a tier and when slow enemy is offered.
using System;
using System.Text;
using UnityEngine;
using Xunit;

public class RulesTests : Play
{
    [Fact]
    public void CoinBalanceIsBase64TextUnderCQ()
    {
        Start();
        var para = ParaDeposuScript.para;
        Assert.Equal(0, para.ToplamParaMiktari);
        // The saved CQ text must be exactly the Base64 form that Gold and SaveGold use.
        para.ParaEkle(250, 0);
        Assert.Equal("MjUw", PlayerPrefs.GetString("CQ"));
        Assert.Equal("gold 250", Shown("ParaText"));
        para.ParaHarca(100);
        Assert.Equal(150, Gold);
        // Spending 151 from 150 is refused and leaves the balance at 150.
        para.ParaHarca(151);
        Assert.Equal(150, Gold);
        // Base64 of text that is not a number makes ParalariHesapla fall back to 0.
        PlayerPrefs.SetString("CQ", Convert.ToBase64String(Encoding.ASCII.GetBytes("abc")));
        para.ParalariHesapla();
        Assert.Equal(0, para.ToplamParaMiktari);
    }

    // Level 1's best stars before and in this run, level 2's mark before; the saved results.
    [Theory]
    [InlineData(0, 0, 0, 1, 0, 1)]
    [InlineData(0, 2, 0, 3, 2, 1)]
    [InlineData(1, 3, 0, 4, 2, 1)]
    [InlineData(2, 3, 3, 4, 1, 3)]
    public void StarsKeepTheBestAndTheTotalGrowsByTheGain(int before, int stars, int next, int best, int gain, int nextAfter)
    {
        // The key holds 1 when never won, otherwise the best plus one; for row 2,3,3 the key goes
        // from 3 to 4, the total grows by 1, and level 2's 3 is kept.
        PlayerPrefs.SetInt("1", before == 0 ? 1 : before + 1);
        PlayerPrefs.SetInt("1000002", before);
        PlayerPrefs.SetInt("2", next);
        OpenLevel(1);
        // Each YildizAyarla call counts one more for the run before BolumSonu ends the level; with
        // zero earned, the key stays 1 and level 2 still opens.
        for (int i = 0; i < stars; i++) Yonetici3Script.yonetici3.YildizAyarla();
        Yonetici3Script.yonetici3.BolumSonu();
        Assert.Equal(best, PlayerPrefs.GetInt("1"));
        Assert.Equal(150 + gain, PlayerPrefs.GetInt("ToplamYildiz"));
        Assert.Equal(Math.Max(before, stars), PlayerPrefs.GetInt("1000002"));
        Assert.Equal(nextAfter, PlayerPrefs.GetInt("2"));
    }

    // The level ends once every ball it needs is home; its road sets match.
    [Theory]
    [InlineData(18, 1)]
    [InlineData(19, 2)]
    [InlineData(57, 3)]
    public void LevelEndsWhenEveryBallItNeedsIsHome(int level, int balls)
    {
        OpenLevel(level);
        // Each ball's set shows 3 in its KavsakYol text; the first set's name has no number.
        for (int set = 1; set <= balls; set++) Assert.Equal("3", Shown("KavsakYol" + (set == 1 ? "" : set.ToString()) + "Text"));
        var arrivals = new Action[] { Yonetici1Script.Yonetici1.Top1Ulasti, Yonetici1Script.Yonetici1.Top2Ulasti, Yonetici1Script.Yonetici1.Top3Ulasti };
        // After each wait the panel must stay hidden until the arrival of the last ball is
        // reported.
        for (int b = 0; b < balls; b++)
        {
            Type("wait 2");
            Assert.False(Active("GSPanel"));
            arrivals[b]();
        }
        Type("wait 2");
        Assert.Equal("level " + level + " / Completed", Shown("KazandiKaybettiText"));
    }

    /// <summary>
    /// Levels 15, 16 and 51 sit at the edges of GoToLevel's bands, giving 76, 151 and 211 seconds
    /// with 17, 26 and 37 slots; the timer may already have run up to 2 seconds.
    /// </summary>
    [Theory]
    [InlineData(15, 76, 17)]
    [InlineData(16, 151, 26)]
    [InlineData(51, 211, 37)]
    public void TimeAndSlotsFollowTheLevelBand(int level, int seconds, int targets)
    {
        OpenLevel(level);
        Assert.InRange(Field<float>(Yonetici2Script.yonetici2, "sure"), seconds - 2, seconds);
        Assert.Equal(targets, Yonetici2Script.yonetici2.HedefSayisi);
    }

    /// <summary>
    /// A tier's counter and lock are shown exactly while its button is not interactable; 45 stars
    /// open Tier2 and 150 open Tier3.
    /// </summary>
    [Theory]
    [InlineData(44, false, false)]
    [InlineData(45, true, false)]
    [InlineData(149, true, false)]
    [InlineData(150, true, true)]
    public void TiersOpenAtTheirStarCounts(int stars, bool tier2, bool tier3)
    {
        PlayerPrefs.SetInt("ToplamYildiz", stars);
        Start();
        Assert.Equal(tier2, Any("Tier2").GetComponent<UnityEngine.UI.Button>().interactable);
        Assert.Equal(tier3, Any("Tier3").GetComponent<UnityEngine.UI.Button>().interactable);
        Assert.Equal(!tier2, Any("Kad2YildizSayisi").activeSelf && Any("Kad2Kilit").activeSelf);
        Assert.Equal(!tier3, Any("Kad3YildizSayisi").activeSelf && Any("Kad3Kilit").activeSelf);
    }

    [Fact]
    public void AWinWithoutAStarPaysNoGold()
    {
        OpenLevel(1);
        // Kavsak1-1 dragged to (0, -3) wins with nothing earned: no gold, level 1's key stays 1,
        // and level 2's key is still set to 1.
        Type("drag Kavsak1-1 0 -3", "click Start", "wait 6");
        Assert.Equal("level 1 / Completed", Shown("KazandiKaybettiText"));
        Assert.Equal("gold 0", Shown("KazanilanAltinText"));
        Assert.Equal(0, Gold);
        Assert.Equal(1, PlayerPrefs.GetInt("1"));
        Assert.Equal(1, PlayerPrefs.GetInt("2"));
    }

    [Fact]
    public void TimeRunningOutLosesTheLevel()
    {
        OpenLevel(1);
        // With 76 seconds, the panel is still hidden at 73 and the level is lost by 77.
        Type("wait 73");
        Assert.False(Active("GSPanel"));
        Type("wait 4");
        Assert.Equal("level 1 / Failed", Shown("KazandiKaybettiText"));
    }

    [Fact]
    public void NextLevelAfterATiersLastLevelGoesToTheMenu()
    {
        // Level 15 ends Tier1, so NextLevel returns to MM instead of opening 16.
        OpenLevel(15);
        Type("click Start", "wait 8", "click NextLevel", "wait 3");
        Assert.Equal("MM", Scene);
    }

    [Theory]
    [InlineData(14, 3)]
    [InlineData(15, 0)]
    public void SlowEnemyIsOfferedFromLevel15WhileUsesRemain(int level, int uses)
    {
        // Level 14 has uses but is below 15, and level 15 has none, so neither shows SlowEnemy.
        PlayerPrefs.SetInt("EK", uses);
        OpenLevel(level);
        Assert.False(Active("SlowEnemy"));
    }
}
