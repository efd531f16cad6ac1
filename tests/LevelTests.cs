// J4 to J8: the level select, and playing a level: winning, losing, the panels and the helpers.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Play's constructor gives each test a fresh host and a prefs file of its own, so the prefs set
/// before Start are the whole save the game reads.
/// </summary>
public class LevelTests : Play
{
    [Fact]
    public void LevelSelectShowsWhatIsOpenAndOpensALevel()
    {
        // The asserts expect a stored 3 to show Yildiz1 and Yildiz2 on level 1, and a stored 1 to
        // leave level 2 interactable; level 3 has no key, so GetInt gives 0 and it stays locked.
        PlayerPrefs.SetInt("1", 3);
        PlayerPrefs.SetInt("2", 1);
        Start();
        // A scene change takes frames, so each click that changes scene is followed by a wait
        // before the scene name is read.
        Type("click Play", "click Tier1", "wait 3");
        Assert.Equal("K1", Scene);
        // Counts host objects with the script whether active or not; fifteen matches GoToLevel's
        // Tier1 band of levels 1 to 15.
        Assert.Equal(15, Host.Objects.Count(o => o.GetComponent<LSBKontrolScript>() != null));
        Assert.True(Any("1").GetComponent<Button>().interactable);
        var level1 = Any("1").GetComponent<LSBKontrolScript>();
        // Field reads the script's fields by reflection, private ones included; activeSelf is read
        // because Any also finds hidden objects.
        Assert.Equal(new[] { true, true, false }, new[] { "Yildiz1", "Yildiz2", "Yildiz3" }.Select(s => Field<GameObject>(level1, s).activeSelf));
        Assert.True(Any("2").GetComponent<Button>().interactable);
        Assert.False(Any("3").GetComponent<Button>().interactable);
        Assert.Equal("3 / Lock", Shown("BolumAd3"));

        // A click on the locked level 3 must leave the scene at K1.
        Type("click 3", "wait 3");
        Assert.Equal("K1", Scene);
        Type("click MainMenu", "wait 3");
        Assert.Equal("MM", Scene);
        // Level 2 opens because its key holds 1, and GoToLevel itself asserts that the scene is
        // named "2".
        GoToLevel(2);
    }

    [Fact]
    public void PlacedRoadTakesTheBallHomeAndWins()
    {
        // OpenLevel stores at least 1 under "1" and at least 150 under ToplamYildiz, starts, and
        // plays through Tier1 to the level.
        OpenLevel(1);
        // Level 1 is in the band whose full time is 76 seconds (see level 15 in
        // TimeAndSlotsFollowTheLevelBand); the slack allows for time already run.
        Assert.InRange(Field<float>(Yonetici2Script.yonetici2, "sure"), 74f, 76f);
        Type("drag Duz1-1 1 -1", "drag Duz1-2 2 -2");
        // The first drag must snap Duz1-1 onto slot H6, whose collider is then expected off.
        Assert.Equal(Any("H6").transform.position, Any("Duz1-1").transform.position);
        Assert.False(Any("H6").GetComponent<BoxCollider>().enabled);
        Assert.Equal("1", Shown("DuzYolText"));
        // The ball's Pozisyonlar list then holds the two placed pieces in order, at x 1 and 2.
        Assert.Equal(new[] { 1f, 2f }, Top1HareketScript.Hareket.Pozisyonlar.Select(p => p.x));
        Type("click Duz1-1Dondur");
        // A rotate click adds 90 degrees about z, read back through the stub's eulerAngles.
        Assert.Equal(90f, Any("Duz1-1").transform.eulerAngles.z);

        Type("click Start", "wait 6");
        // The reward depends on the run, so only its range is checked; that same value must then
        // show in the text and be the saved balance.
        int gold = Yonetici2Script.yonetici2.KazanilacakAltin;
        Assert.InRange(gold, 60, 75);
        Assert.False(Active("YolYildiz1") || Active("YolYildiz2") || Active("YolYildiz3"));
        Assert.True(Active("Yildiz3") && Active("YildizF3"));
        Assert.Equal("level 1 / Completed", Shown("KazandiKaybettiText"));
        Assert.Equal("gold " + gold, Shown("KazanilanAltinText"));
        Assert.Equal(gold, Gold);
        // The level key keeps the best count plus one, so three earned moves it from 1 to 4,
        // ToplamYildiz from 150 to 153, and level 2's key to 1.
        Assert.Equal(4, PlayerPrefs.GetInt("1"));
        Assert.Equal(150 + 3, PlayerPrefs.GetInt("ToplamYildiz"));
        Assert.Equal(1, PlayerPrefs.GetInt("2"));
    }

    [Fact]
    public void BallRoutedIntoTheEnemyLosesTheLevel()
    {
        OpenLevel(1);
        // The enemy's position is read first so that the junction piece can be dragged onto it.
        var enemy = Any("Dusman").transform.position;
        Type($"drag Kavsak1-1 {enemy.x} {enemy.y}", "click Start", "wait 0.2");
        // Objects tagged bombalar are absent 0.2 seconds in; three seconds later six are expected.
        Assert.Empty(GameObject.FindGameObjectsWithTag("bombalar"));
        Type("wait 3");
        Assert.Equal(6, GameObject.FindGameObjectsWithTag("bombalar").Length);
        // Every active sinirlar object must be moving; Vector3's == is approximate, so a speed
        // under 1e-5 counts as still.
        Assert.All(GameObject.FindGameObjectsWithTag("sinirlar"), s => Assert.NotEqual(Vector3.zero, s.GetComponent<Rigidbody>().velocity));
        Assert.Equal("level 1 / Failed", Shown("KazandiKaybettiText"));
        Assert.True(Active("Kaybetti"));
        // A loss leaves the unsaved balance at 0.
        Assert.Equal(0, Gold);
    }

    [Fact]
    public void PauseFreezesAndThePanelButtonsLead()
    {
        OpenLevel(1);
        Type("click Pause", "wait 1");
        // Pause sets timeScale to 0, so SureText must read the same after two more seconds.
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Active("Duraklat"));
        var frozen = Shown("SureText");
        Type("wait 2");
        Assert.Equal(frozen, Shown("SureText"));
        Type("click ResumeBut", "wait 0.5");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Active("GSPanel"));

        var board = Any("H1");
        // Restart must reload scene "1" with new objects, and timeScale must be 1 again although
        // Pause had set it to 0.
        Type("click Pause", "click Restart", "wait 3");
        Assert.Equal("1", Scene);
        Assert.NotSame(board, Any("H1"));
        Assert.Equal(1f, Time.timeScale);
        // Winning the reloaded level 1 and clicking NextLevel leads to scene "2".
        Type("click Start", "wait 6", "click NextLevel", "wait 3");
        Assert.Equal("2", Scene);
        Type("click Pause", "click MainMenu", "wait 3");
        Assert.Equal("MM", Scene);
    }

    [Fact]
    public void HintAndHintPlusLightAnOpenSlot()
    {
        // One HintPlus use is saved under HPK; it is expected spent to 0 after the HintPlus click.
        PlayerPrefs.SetInt("HPK", 1);
        OpenLevel(1);
        Type("click Hint");
        // Slots are objects named H-something with an enabled Animator; exactly one must light,
        // and its collider must be on.
        var lit = Host.Objects.Where(o => o.name.StartsWith("H") && o.GetComponent<Animator>()?.enabled == true).ToList();
        Assert.Single(lit);
        Assert.True(lit[0].GetComponent<BoxCollider>().enabled);
        Assert.False(Active("Hint"));
        // The glow ends within 2.1 seconds, while Hint stays hidden until about 15.1 seconds after
        // its click.
        Type("wait 2.1");
        Assert.False(lit[0].GetComponent<Animator>().enabled);
        Type("wait 13");
        Assert.True(Active("Hint"));

        Type("click HintPlus");
        Assert.Equal(0, PlayerPrefs.GetInt("HPK"));
        // HintPlus lights one slot as Hint does, plus exactly one object whose name starts with
        // Y1I.
        var slot = Host.Objects.Single(o => o.name.StartsWith("H") && o.GetComponent<Animator>()?.enabled == true);
        Assert.True(slot.GetComponent<BoxCollider>().enabled);
        Assert.Single(Host.Objects, o => o.name.StartsWith("Y1I") && o.GetComponent<Animator>().enabled);
        // Unlike Hint, which came back, HintPlus stays hidden once HPK is 0.
        Type("wait 16");
        Assert.False(Active("HintPlus"));
    }

    [Fact]
    public void SlowHelpersHalveSpeedForFiveSecondsAndSpendAUse()
    {
        // EK and PK hold the uses; level 15 is the first level on which SlowEnemy can be offered,
        // per SlowEnemyIsOfferedFromLevel15WhileUsesRemain.
        PlayerPrefs.SetInt("EK", 2);
        PlayerPrefs.SetInt("PK", 1);
        OpenLevel(15);
        var enemy = DusmanHareketScript.DusmanHareket;
        float enemySpeed = Field<float>(enemy, "hiz"), ballSpeed = Field<float>(Top1HareketScript.Hareket, "hiz");
        // Each click halves its hiz field and spends one use: EK goes from 2 to 1, PK from 1 to 0.
        Type("click SlowEnemy", "click SlowPlayer");
        Assert.Equal(enemySpeed / 2, Field<float>(enemy, "hiz"));
        Assert.Equal(ballSpeed / 2, Field<float>(Top1HareketScript.Hareket, "hiz"));
        Assert.Equal(1, PlayerPrefs.GetInt("EK"));
        Assert.Equal(0, PlayerPrefs.GetInt("PK"));
        Assert.False(Active("SlowEnemy") || Active("SlowPlayer"));
        // After 5.1 seconds both speeds are restored; SlowEnemy returns and shows 1 left, while
        // SlowPlayer, with none left, stays hidden.
        Type("wait 5.1");
        Assert.Equal(enemySpeed, Field<float>(enemy, "hiz"));
        Assert.Equal(ballSpeed, Field<float>(Top1HareketScript.Hareket, "hiz"));
        Assert.True(Active("SlowEnemy"));
        Assert.Equal("1", Shown("SlowEnemyMiktar"));
        Assert.False(Active("SlowPlayer"));
    }
}
