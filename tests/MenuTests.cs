// J1 to J3 and J13 to J17: the main menu, its options, help, quit, links, scene changes and sound.
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void StartOpensTheMainMenuFromTheSave()
    {
        // SaveGold stores the balance as Base64 of its decimal text under CQ, which is what the
        // menu's ParaText must reflect.
        SaveGold(250);
        // A total of 7 is below both the 45 and 150 that open Tier2 and Tier3, so both counters
        // show 7 against those targets.
        PlayerPrefs.SetInt("ToplamYildiz", 7);
        Start();

        Assert.Equal("MM", Scene);
        Assert.Equal("gold 250", Shown("ParaText"));
        Assert.Equal("play", Shown("PlayText"));
        Assert.False(Any("Tier2").GetComponent<Button>().interactable);
        Assert.False(Any("Tier3").GetComponent<Button>().interactable);
        Assert.Equal("7/45", Shown("Kad2YildizSayisi"));
        Assert.Equal("7/150", Shown("Kad3YildizSayisi"));
        var title = Any("Title").GetComponent<Text>();
        var colour = title.color;
        // Color defines no equality, so the title colours are compared field by field through the
        // struct's default value equality.
        Type("wait 0.6");
        Assert.NotEqual(colour, title.color);

        // Back on the menu, the kept managers are still the first ones, once each.
        var para = ParaDeposuScript.para;
        Type("click Help", "wait 3", "click MainMenu", "wait 3");
        Assert.Equal("MM", Scene);
        Assert.Same(para, ParaDeposuScript.para);
        // After the menu has loaded twice, exactly one object of each name must exist among all
        // host objects, active or not.
        foreach (var manager in new[] { "ParaDeposu", "Ses", "Dil", "Uyari", "Banka", "Gecis", "InAppManager", "YokOlmazKontrol", "EventSystem" })
            Assert.Single(Host.Objects, o => o.name == manager);
    }

    [Fact]
    public void SoundAndMusicSwitchOffAndStaySoAfterARestart()
    {
        Start();
        // Sound and Music are toggles; off is saved as 1 under Ses and Muzik.
        Type("click Options", "click Sound", "click Music", "wait 1");
        Assert.Equal("sound: off", Shown("SesText"));
        Assert.Equal("music: off", Shown("MusicText"));
        Assert.Equal(1, PlayerPrefs.GetInt("Ses"));
        Assert.Equal(1, PlayerPrefs.GetInt("Muzik"));
        Assert.True(Any("MuzikSource").GetComponent<AudioSource>().mute);
        // With sound off, the close click must not play the button sound.
        Type("click OptionsClose");
        Assert.False(Any("ButonSesSource").GetComponent<AudioSource>().isPlaying);

        // The second Start reads the same prefs file, so the off settings must come back from it.
        Start();
        Type("click Options");
        Assert.Equal("sound: off", Shown("SesText"));
        Assert.Equal("music: off", Shown("MusicText"));
        Assert.True(Any("MuzikSource").GetComponent<AudioSource>().mute);
        Assert.False(Any("ButonSesSource").GetComponent<AudioSource>().isPlaying);
        // Switching back on makes the button sound play again.
        Type("click Sound", "click Music");
        Assert.Equal("sound: on", Shown("SesText"));
        Assert.True(Any("ButonSesSource").GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void LanguageSwitchesEveryText()
    {
        Start();
        // Language saves 1 under Dil; texts in hidden panels such as QuitYesText and ResumeText
        // must change too, and the Help scene loaded afterwards must start in the chosen language.
        Type("click Options", "click Language");
        Assert.Equal(1, PlayerPrefs.GetInt("Dil"));
        Assert.Equal("oyna", Shown("PlayText"));
        Assert.Equal("dil: turkce", Shown("DilText"));
        Assert.Equal("kapat", Shown("BankCloseText"));
        Assert.Equal("evet", Shown("QuitYesText"));
        Assert.Equal("devam et", Shown("ResumeText"));
        Type("click OptionsClose", "wait 1", "click Help", "wait 3");
        Assert.Equal("ana menu", Shown("MainMenuText"));
        Assert.Equal("duz parca", Shown("Baslik3Text"));
    }

    [Fact]
    public void HelpShowsItsTextsAndGoesBack()
    {
        Start();
        // Help is a scene of its own, read after a wait for the load.
        Type("click Help", "wait 3");
        Assert.Equal("Help", Scene);
        Assert.StartsWith("Drag the road parts", Shown("HelpYazi1Text"));
        Assert.Equal("start and finish part", Shown("Baslik1Text"));
        Assert.Equal("main menu", Shown("MainMenuText"));
        Type("click MainMenu", "wait 3");
        Assert.Equal("MM", Scene);
    }

    [Fact]
    public void QuitAsksThenEndsTheGame()
    {
        Start();
        // Quit only shows the warning; QuitRequested stays false until QuitYes.
        Type("click Quit");
        Assert.Equal("Are you sure you want to quit the game?", Shown("QuitUyariText"));
        Assert.True(Active("QuitYes"));
        Assert.False(Host.QuitRequested);
        // The command that ends the game is expected to return false, and the stub's
        // Application.Quit sets QuitRequested.
        Assert.False(Game.Command("click QuitYes"));
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void LinksOpenTheirAddresses()
    {
        Start();
        // Each link goes through the stub's OpenURL, which prints "[application] open " and the
        // address; Substring(19) cuts that 19-character prefix, so the addresses compare in click
        // order.
        Type("click Website", "click Facebook", "click Twitter", "click Instagram", "click MoreGames");
        var opened = Host.Output.Where(l => l.StartsWith("[application] open ")).Select(l => l.Substring(19)).ToArray();
        Assert.Equal(new[] { "https://samplestudio.example", "fb://page/000000000000000", "https://twitter.com/samplestudio",
            "https://www.instagram.com/samplestudio/", "https://play.google.com/store/apps/dev?id=DEVELOPER_ID" }, opened);
    }

    [Fact]
    public void ASceneChangeShowsTheLoadingBarToTheEnd()
    {
        Start();
        Type("click Help");
        // GecisPanel shows at once on the click, before the scene has changed.
        Assert.True(Active("GecisPanel"));
        // Up to 200 frames are stepped one at a time, recording ProgressText while it is active;
        // TakeWhile drops the first frame after the switch, so 100 % must show while still on MM.
        var shown = Enumerable.Range(0, 200).Select(_ => { Host.Frame(); return Active("ProgressText") ? Shown("ProgressText") : null; })
            .TakeWhile(_ => Scene == "MM").ToList();
        Assert.Contains("loading 100.0 %", shown);
        Assert.Equal("Help", Scene);
        // The slider ends at 1, and the panel hides within a further 1.1 seconds.
        Assert.Equal(1f, Any("SliderObj").GetComponent<Slider>().value);
        Type("wait 1.1");
        Assert.False(Active("GecisPanel"));
    }

    [Fact]
    public void MusicFollowsTheSceneAndButtonsSound()
    {
        // Level 51 is opened and 150 stars unlock Tier3, the tier GoToLevel picks for n above 50.
        PlayerPrefs.SetInt("51", 1);
        PlayerPrefs.SetInt("ToplamYildiz", 150);
        Start();
        var music = Any("MuzikSource").GetComponent<AudioSource>();
        Assert.Equal("MMMuzik", music.clip.name);
        Assert.True(music.isPlaying);
        Type("click Play");
        // Button clicks play ButAC on ButonSesSource.
        Assert.Equal("ButAC", Any("ButonSesSource").GetComponent<AudioSource>().clip.name);
        Assert.True(Any("ButonSesSource").GetComponent<AudioSource>().isPlaying);

        GoToLevel(51);
        // The same MuzikSource read on the menu now plays Kad3Muzik.
        Assert.Equal("Kad3Muzik", music.clip.name);
        Assert.True(music.isPlaying);
    }
}
