// The game's scenes as the plainest layouts in code, in build order: MM, Help, AlisverisScene,
// K1 to K5, then the levels "1" to "110". They hold the objects, names, tags and links the scripts
// look up; places are free and art is a blank placeholder. Unity builds these from scene files,
// which are not part of the game's sources.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        // Registration order is the build order. MM goes first, and it is the scene Game.Start
        // loads through Host.LoadFirstScene once Register returns.
        Host.RegisterScene("MM", MainMenu);
        Host.RegisterScene("Help", Help);
        Host.RegisterScene("AlisverisScene", Shop);
        // LevelSelect builds one button for each number from first to last, so K1 gets the buttons
        // 1 to 15. Those are the same names that the level scenes below are registered under.
        Host.RegisterScene("K1", () => LevelSelect(1, 15));
        Host.RegisterScene("K2", () => LevelSelect(16, 50));
        Host.RegisterScene("K3", () => LevelSelect(51, 110));
        // With first 1 and last 0 the button loop in LevelSelect runs zero times, so K4 and K5
        // hold only the MainMenu button and its label.
        Host.RegisterScene("K4", () => LevelSelect(1, 0));
        Host.RegisterScene("K5", () => LevelSelect(1, 0));
        for (int n = 1; n <= 110; n++)
        {
            // The lambda needs its own copy of the number. A C# for loop shares one variable
            // across all iterations, so capturing n would make every level scene build level 111.
            int level = n;
            Host.RegisterScene(level.ToString(), () => Level(level));
        }
    }

    // Building blocks

    static GameObject Obj(string name, GameObject parent = null, float x = 0f, float y = 0f, float z = 0f, string tag = null, bool active = true)
    {
        // The parent is set before the position, so x, y and z are local to the parent. A null
        // parent leaves the object at the root, where local and world positions match.
        var go = new GameObject(name);
        go.transform.SetParent(parent?.transform);
        go.transform.localPosition = new Vector3(x, y, z);
        // A null tag leaves the new object's default tag as it is.
        if (tag != null) go.tag = tag;
        // The active flag is applied here, before callers add any components. Objects built with
        // active false, such as a road piece's Dondur child, get all their scripts while already
        // inactive.
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// Script fields are named by string. A field renamed in a script has to be renamed in these
    /// strings too, or the object it should hold never reaches it.
    /// </summary>
    static void Set(object target, string field, object value) => Host.SetField(target, field, value);

    static Text Label(string name, GameObject parent, string text = null)
    {
        // The label sits on its own new child of the parent, which is often a button. A label left
        // without text has a null text, and Game's show skips it until a script fills it.
        var label = Obj(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// Mesh is like Label but puts a TextMesh on the child, and it can tag that child.
    /// </summary>
    static TextMesh Mesh(string name, GameObject parent, string tag = null) => Obj(name, parent, tag: tag).AddComponent<TextMesh>();

    static GameObject Button(string name, GameObject parent, Action onClick)
    {
        var go = Obj(name, parent);
        // Objects made here carry a Button, so Game's show lists them under click.
        go.AddComponent<Button>().onClick.AddListener(onClick);
        return go;
    }

    // A panel whose closing clip ends in a NesneKapamaSciprt method.
    static GameObject Panel(string name, GameObject parent, string enter, string exit, string exitEvent)
    {
        var panel = Obj(name, parent);
        var animator = panel.AddComponent<Animator>();
        // The closing clip named by exit lasts 0.3 s, and exitEvent fires at its end. For example,
        // UyariPanel closes with UPCik, which ends in UPKapa.
        animator.SetEndEvent(exit, 0.3f, exitEvent);
        panel.AddComponent<NesneKapamaSciprt>();
        return panel;
    }

    static BoxCollider Box(GameObject go, float width, float height, bool trigger)
    {
        var box = go.AddComponent<BoxCollider>();
        // Depth is fixed at 0.2 and only width and height vary. The trigger flag decides whether
        // the box stops other bodies or only reports overlaps.
        box.size = new Vector3(width, height, 0.2f);
        box.isTrigger = trigger;
        return box;
    }

    /// <summary>
    /// A mono clip at 44100 samples a second, with the count truncated to an int. A 0.5 s effect
    /// has 22050 samples and a 600 s track has 26,460,000.
    /// </summary>
    static AudioClip Clip(string name, float seconds) => AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false);

    // MM: the managers kept across scenes, then the menu.

    static void MainMenu()
    {
        Obj("ParaDeposu").AddComponent<ParaDeposuScript>();
        Obj("YokOlmazKontrol").AddComponent<YokOlmazKontrolScript>();
        Obj("EventSystem").AddComponent<YokOlmayanNesneScript>();

        var sesObj = Obj("Ses");
        var ses = sesObj.AddComponent<SesScript>();
        // The field name keeps its letter ı while the child object is spelled UyariSesSource. Only
        // the field string has to match SesScript.
        Set(ses, "MuzikSource", Obj("MuzikSource", sesObj).AddComponent<AudioSource>());
        Set(ses, "ButonSesSource", Obj("ButonSesSource", sesObj).AddComponent<AudioSource>());
        Set(ses, "UyarıSesSource", Obj("UyariSesSource", sesObj).AddComponent<AudioSource>());
        // Each clip is stored in the SesScript field of the same name.
        foreach (var clip in new[] { "ButAC", "UyariAC", "AlisverisAC", "ParaKazanmaAC", "PatlamaAC", "BuyukPatlamaAc" })
            Set(ses, clip, Clip(clip, 0.5f));
        foreach (var music in new[] { "MMMuzik", "Kad1Muzik", "Kad2Muzik", "Kad3Muzik", "Kad4Muzik", "Kad5Muzik" })
            Set(ses, music, Clip(music, 600f));

        Obj("Dil").AddComponent<DilScript>();
        // The warning, bank and transition objects and the purchase manager are built before the
        // menu, so they all exist in MM by the time Menu wires its buttons.
        Warnings();
        Bank();
        Transition();
        Obj("InAppManager").AddComponent<InAppManager>();
        Menu();
    }

    static void Warnings()
    {
        var root = Obj("Uyari");
        var uyari = root.AddComponent<UyariScript>();

        var panel = Panel("UyariPanel", root, "UPGir", "UPCik", "UPKapa");
        var genel = Obj("GenelUyari", panel);
        var altin = Obj("AltinUyari", panel);
        var quit = Obj("QuitUyari", panel);
        // UyariScript gets the shared panel and its three parents. Which parent is showing decides
        // whether the general, gold or quit warning appears.
        Set(uyari, "UyariPanel", panel);
        Set(uyari, "GenelUyariParent", genel);
        Set(uyari, "AltinUyariParent", altin);
        Set(uyari, "QuitUyariParent", quit);
        Set(uyari, "GenelUyariText", Label("GenelUyariText", genel));
        Set(uyari, "AltinUyariText", Label("AltinUyariText", altin));
        Set(uyari, "QuitUyariText", Label("QuitUyariText", quit));
        // The gold warning's yes button calls BankaPanelAc on UyariScript. Its label is a child of
        // the button and is stored as YesText1.
        Set(uyari, "YesText1", Label("GoldYesText", Button("GoldYes", altin, uyari.BankaPanelAc)));
        Set(uyari, "YesText2", Label("QuitYesText", Button("QuitYes", quit, uyari.OyundanCik)));
        Set(uyari, "UyariCloseText", Label("WarningCloseText", Button("WarningClose", panel, uyari.UyariPanelKapa)));

        var end = Panel("GSPanel", root, "GSPGir", "GSPCik", "GSPKapa");
        var win = Obj("Kazandi", end);
        var pause = Obj("Duraklat", end);
        var lose = Obj("Kaybetti", end);
        Set(uyari, "GSPanel", end);
        Set(uyari, "OyunGalibiyetParent", win);
        Set(uyari, "PauseParent", pause);
        Set(uyari, "OyunKaybetmeParent", lose);
        // Some UyariScript fields take the label's GameObject and others take the Text component.
        // The .gameObject calls follow each field's type.
        Set(uyari, "KazandiKaybettiText", Label("KazandiKaybettiText", end).gameObject);
        // These stars are plain public fields and are set directly. Game's show counts the active
        // ones under GSPanel as the end panel's stars.
        uyari.YildizF1 = Obj("YildizF1", end);
        uyari.YildizF2 = Obj("YildizF2", end);
        uyari.YildizF3 = Obj("YildizF3", end);

        Set(uyari, "KazanilanAltinText", Label("KazanilanAltinText", win).gameObject);
        // Restart and MainMenu appear under Kazandi, Duraklat and Kaybetti alike. Which one a
        // click by name reaches therefore depends on which of those parents is active.
        Set(uyari, "Restart1Text", Label("RestartText", Button("Restart", win, uyari.Restart)));
        Set(uyari, "MainMenu1Text", Label("MainMenuText", Button("MainMenu", win, uyari.MainMenu)));
        Set(uyari, "NextLevelText", Label("NextLevelText", Button("NextLevel", win, uyari.NextLevel)));

        Set(uyari, "Restart2Text", Label("RestartText", Button("Restart", pause, uyari.Restart)));
        Set(uyari, "MainMenu2Text", Label("MainMenuText", Button("MainMenu", pause, uyari.MainMenu)));
        Set(uyari, "QuitGame2Text", Label("QuitGameText", Button("QuitGame", pause, uyari.QuitGame)));
        Set(uyari, "ResumeText", Label("ResumeText", Button("ResumeBut", pause, uyari.ResumeBut)));

        Set(uyari, "Restart3Text", Label("RestartText", Button("Restart", lose, uyari.Restart)));
        Set(uyari, "MainMenu3Text", Label("MainMenuText", Button("MainMenu", lose, uyari.MainMenu)));
        Set(uyari, "QuitGame3Text", Label("QuitGameText", Button("QuitGame", lose, uyari.QuitGame)));
    }

    static void Bank()
    {
        var root = Obj("Banka");
        var banka = root.AddComponent<BankaScript>();
        var panel = Panel("BankaPanel", root, "BPGir", "BPCik", "BPKapa");
        Set(banka, "BankaPanel", panel);
        // Each pack pairs a button name with the BankaScript buy method it calls.
        var packs = new (string name, Action buy)[] { ("Gold1250", banka.GoldAl1250), ("Gold3000", banka.GoldAl3000), ("Gold7500", banka.GoldAl7500), ("Gold18000", banka.GoldAl18000) };
        for (int i = 1; i <= packs.Length; i++)
        {
            // The loop numbers packs from 1. With i = 2 the button is Gold3000, and its labels are
            // stored as Gold2Text and Fiyat2Text.
            var pack = Button(packs[i - 1].name, panel, packs[i - 1].buy);
            Set(banka, "Gold" + i + "Text", Label("Gold" + i + "Text", pack));
            Set(banka, "Fiyat" + i + "Text", Label("Fiyat" + i + "Text", pack));
        }
        Set(banka, "BankCloseText", Label("BankCloseText", Button("BankClose", panel, banka.BankaPanelKapa)));
    }

    static void Transition()
    {
        var root = Obj("Gecis");
        var gecis = root.AddComponent<GecisAnimasyon>();
        var panel = Obj("GecisPanel", root);
        var slider = Obj("SliderObj", panel);
        Set(gecis, "GecisPanel", panel);
        Set(gecis, "SliderObj", slider);
        // The animator sits on GecisPanel itself, while the slider and its ProgressText label live
        // under SliderObj.
        Set(gecis, "GecisAnimator", panel.AddComponent<Animator>());
        Set(gecis, "slider", slider.AddComponent<Slider>());
        Set(gecis, "ProgressText", Label("ProgressText", slider));
    }

    static void Menu()
    {
        var canvas = Obj("Menu");
        // MMYonetici1Script sits on its own child, and its GameNameText is the Title label, which
        // starts with the text "title".
        Set(Obj("MMYonetici1", canvas).AddComponent<MMYonetici1Script>(), "GameNameText", Label("Title", canvas, "title"));

        // MMButPanelKontrolScript sits on the Menu root itself. Every button below calls one of
        // its methods.
        var menu = canvas.AddComponent<MMButPanelKontrolScript>();
        var options = Panel("OptionsPanel", canvas, "OPGir", "OPCik", "OPKapa");
        var levels = Panel("LevelSelectPanel", canvas, "LSPGir", "LSPCik", "LSPKapa");
        Set(menu, "OptionsPanel", options);
        Set(menu, "LevelSelectPanel", levels);
        Set(menu, "ParaText", Label("ParaText", canvas).gameObject);
        Set(menu, "PlayText", Label("PlayText", Button("Play", canvas, menu.PlayBut)));
        Set(menu, "OptionsText", Label("OptionsText", Button("Options", canvas, menu.OptionsBut)));
        Set(menu, "ShopText", Label("ShopText", Button("Shop", canvas, menu.ShopBut)));
        Set(menu, "BankText", Label("BankText", Button("Bank", canvas, menu.BankBut)));
        Set(menu, "HelpText", Label("HelpText", Button("Help", canvas, menu.HelpBut)));
        Set(menu, "QuitText", Label("QuitText", Button("Quit", canvas, menu.QuitBut)));
        // The WatchWin button is kept as a GameObject in WWBut, and its label goes to
        // WatchWonText.
        var watch = Button("WatchWin", canvas, menu.OdulluReklamAc);
        Set(menu, "WWBut", watch);
        Set(menu, "WatchWonText", Label("WatchWonText", watch));
        // These five buttons only get click handlers and no label field.
        Button("Website", canvas, menu.MkwebSiteBut);
        Button("Facebook", canvas, menu.FBBut);
        Button("Twitter", canvas, menu.TwitterBut);
        Button("Instagram", canvas, menu.InstaBut);
        Button("MoreGames", canvas, menu.MoreGamesBut);

        Set(menu, "SesText", Label("SesText", Button("Sound", options, menu.SesBut)).gameObject);
        Set(menu, "MusicText", Label("MusicText", Button("Music", options, menu.MusicBut)).gameObject);
        Set(menu, "DilText", Label("DilText", Button("Language", options, menu.DilBut)));
        Set(menu, "OptionsCloseText", Label("OptionsCloseText", Button("OptionsClose", options, menu.OptionsPanelKapa)));

        var mm2 = Obj("MMYonetici2", canvas).AddComponent<MMYonetici2Script>();
        var tiers = new Action[] { menu.Kademe1But, menu.Kademe2But, menu.Kademe3But, menu.Kademe4But, menu.Kademe5But };
        for (int k = 1; k <= 5; k++)
        {
            // Each Tier button opens its tier through the matching KademeNBut. Its LevelSayisi
            // label hangs on the level panel, not on the button.
            var tier = Button("Tier" + k, levels, tiers[k - 1]);
            Set(menu, "Kad" + k + "LevelSelectText", Label("Kad" + k + "LevelSelectText", tier));
            Set(menu, "Kad" + k + "LevelSayisiText", Label("Kad" + k + "LevelSayisiText", levels));
            // Only tiers 2 and 3 get MMYonetici2Script fields: their select button, a star-count
            // label and a lock object.
            if (k == 2 || k == 3)
            {
                Set(mm2, "Kad" + k + "SelectBut", tier);
                Set(mm2, "Kad" + k + "YildizSayisi", Label("Kad" + k + "YildizSayisi", levels).gameObject);
                Set(mm2, "Kad" + k + "KilitSprite", Obj("Kad" + k + "Kilit", levels));
            }
            // Tiers 4 and 5 get a text numbered from 1, so k = 4 fills CokyakindaText1 and k = 5
            // fills CokyakindaText2.
            if (k > 3) Set(menu, "CokyakindaText" + (k - 3), Label("CokyakindaText" + (k - 3), levels));
        }
        Set(menu, "LevelSelectCloseText", Label("LevelSelectCloseText", Button("LevelSelectClose", levels, menu.LSPKapaBut)));
    }

    static void Help()
    {
        var help = Obj("HelpYonetici2").AddComponent<HelpYonetici2Script>();
        foreach (var text in new[] { "HelpYazi1Text", "HelpYazi2Text", "HelpYazi3Text", "HelpYazi4Text", "HelpYazi5Text", "Baslik1Text", "Baslik2Text", "Baslik3Text", "Baslik4Text" })
            Set(help, text, Mesh(text, help.gameObject));
        var mainMenu = Obj("MainMenu");
        mainMenu.AddComponent<HelpYonetici1Script>();
        // MainMenuText belongs to HelpYonetici2Script even though its object is a child of the
        // separate MainMenu object, which holds HelpYonetici1Script.
        Set(help, "MainMenuText", Mesh("MainMenuText", mainMenu));
    }

    // AlisverisScene: 80 balls in 8 pages of 10, and the three extras.

    static GameObject ShopButton(string name, GameObject parent, string labelTag = null)
    {
        var go = Obj(name, parent);
        go.AddComponent<AlisverisEkranButonScript>();
        // The label is a child named name plus Text. Callers fetch it with GetComponentInChildren,
        // which finds the child because the button object has no TextMesh of its own.
        Mesh(name + "Text", go, labelTag);
        return go;
    }

    static void Shop()
    {
        var root = Obj("Alisveris");
        var yonetici = root.AddComponent<AlisverisYonetici1Script>();
        var alisveris = root.AddComponent<AlisverisScript>();
        Set(yonetici, "AltinText", Mesh("AltinText", root));
        Set(yonetici, "MainMenuText", ShopButton("MainMenuBut", root).GetComponentInChildren<TextMesh>());
        Set(yonetici, "BallsText", ShopButton("BallsBut", root).GetComponentInChildren<TextMesh>());
        Set(yonetici, "EkstrasText", ShopButton("ExtrasBut", root).GetComponentInChildren<TextMesh>());
        var degistir = ShopButton("DegistirBut", root);
        Set(yonetici, "DegistirObj", degistir);
        Set(yonetici, "DegistirText", degistir.GetComponentInChildren<TextMesh>());

        var balls = Obj("Balls", root);
        var pages = new GameObject[8];
        GameObject[] prices = new GameObject[80], buy = new GameObject[80], select = new GameObject[80];
        for (int p = 0; p < 8; p++)
        {
            // Only the first page, Kademe1, starts active.
            pages[p] = Obj("Kademe" + (p + 1), balls, active: p == 0);
            for (int b = 0; b < 10; b++)
            {
                // Balls are numbered 1 to 80 across the pages. Page index 2 with slot 4 gives
                // Top25, whose price and buttons sit at array index 24.
                int n = p * 10 + b + 1;
                // On its page each ball sits at x equal to its slot, and its texture is named
                // after it.
                Obj("Top" + n, pages[p], b, 0f, tag: "donentop").AddComponent<MeshRenderer>().material.mainTexture = new Texture { name = "Top" + n };
                prices[n - 1] = Mesh("Top" + n + "Fiyat", pages[p]).gameObject;
                // The buy and select labels are tagged satinaltext and sectext.
                buy[n - 1] = ShopButton("Top" + n + "SatinAl", pages[p], "satinaltext");
                select[n - 1] = ShopButton("Top" + n + "Sec", pages[p], "sectext");
            }
        }
        Set(yonetici, "Balls", balls);
        Set(yonetici, "TopKademeListesi", pages);
        Set(alisveris, "TopFiyatTextArray", prices);
        Set(alisveris, "TopAlButArray", buy);
        Set(alisveris, "TopSecButArray", select);

        var extras = Obj("Extras", root);
        var names = new[] { "SlowEnemyText", "SlowPlayerText", "HintPlusText" };
        var extraPrices = new GameObject[3];
        var counts = new GameObject[3];
        for (int e = 1; e <= 3; e++)
        {
            ShopButton("SSatinAl" + e, extras, "satinaltext");
            // SlowEnemyText, SlowPlayerText and HintPlusText are stored in the names order, so
            // extra 1 is the slow-enemy one.
            Set(yonetici, names[e - 1], Mesh(names[e - 1], extras));
            extraPrices[e - 1] = Mesh("Ekstra" + e + "Fiyat", extras).gameObject;
            counts[e - 1] = Mesh("Ekstra" + e + "Adet", extras).gameObject;
        }
        Set(yonetici, "Extras", extras);
        Set(alisveris, "EkstraFiyatTextArray", extraPrices);
        Set(alisveris, "EkstraAdetTextArray", counts);

        Obj("TopAnim").AddComponent<TopAnimScript>();
    }

    // K1 to K5: a button a level, opening it through LSBYonetici1Script.

    static void LevelSelect(int first, int last)
    {
        var root = Obj("LSBYonetici");
        var lsb = root.AddComponent<LSBYonetici1Script>();
        Set(lsb, "MainMenuText", Label("MainMenuText", Button("MainMenu", root, lsb.MainMenuBut)));
        for (int n = first; n <= last; n++)
        {
            var name = n.ToString();
            // name is declared inside the loop, so each button's lambda keeps its own number.
            // Button 16 calls BolumAcBut("16"), which matches the scene registered under "16".
            var button = Button(name, root, () => lsb.BolumAcBut(name));
            var kontrol = button.AddComponent<LSBKontrolScript>();
            Set(kontrol, "BolumAdText", Label("BolumAd" + name, button, name).gameObject);
            // The three stars are children of the level button. Game's show prints them under that
            // button's name because its parent carries LSBKontrolScript.
            for (int s = 1; s <= 3; s++) Set(kontrol, "Yildiz" + s, Obj("Yildiz" + s, button));
        }
    }

    // A level: the square of slots H1.. in rows from the top left, one unit apart; the road pieces
    // in trays to the right; each ball starts and ends on slots that the level fills.

    static void Level(int n)
    {
        // The board side follows the level-select tiers: levels 1 to 15 are 4 by 4, 16 to 50 are 5
        // by 5, and 51 to 110 are 6 by 6.
        int size = n <= 15 ? 4 : n <= 50 ? 5 : 6;
        // Levels 1 to 18 have one ball, 19 to 56 have two and 57 onward have three. For example,
        // level 20 is a 5 by 5 board with two balls.
        int balls = n <= 18 ? 1 : n <= 56 ? 2 : 3;
        var ui = Obj("Arayuz");

        var yonetici = Obj("Yonetici");
        var y1 = yonetici.AddComponent<Yonetici1Script>();
        var y2 = yonetici.AddComponent<Yonetici2Script>();
        var y3 = yonetici.AddComponent<Yonetici3Script>();
        var y4 = yonetici.AddComponent<Yonetici4Script>();
        yonetici.AddComponent<HintScript>();
        yonetici.AddComponent<HintPlusScript>();
        yonetici.AddComponent<GameSceneButKontrolScript>();
        Set(y1, "DagitmaHizi", 5f);
        // These stars hang under Arayuz, so Game's show reports them as the level bar.
        for (int s = 1; s <= 3; s++) Set(y3, "Yildiz" + s, Obj("Yildiz" + s, ui));

        // The camera is centred to the right of the board's centre so the trays show too. At size
        // 4 it sits at x 3.5. The MainCamera tag is what lets Camera.main, used by Game's drag,
        // find it.
        var camera = Obj("Main Camera", null, (size + 3) / 2f, -4f, -10f, "MainCamera");
        camera.AddComponent<Camera>();
        Set(camera.AddComponent<KameraAyarScript>(), "orthographicSize", 5f);

        var slots = new List<GameObject>();
        for (int k = 0; k < size * size; k++)
        {
            // Slot k sits at column k % size and row k / size, going down. With size 5, k = 7 is
            // H8 at (2, -1).
            var slot = Obj("H" + (k + 1), null, k % size, -(k / size));
            Box(slot, 0.9f, 0.9f, true);
            // Each slot's animator starts disabled. Game's board marks a slot with ! once it is
            // enabled.
            slot.AddComponent<Animator>().enabled = false;
            slots.Add(slot);
        }
        var filled = FilledSlots(slots);

        // Balls: ball b starts on the level's filled slot 2b and ends on 2b + 1.
        var textures = Enumerable.Range(1, 80).Select(i => new Texture { name = "Top" + i }).ToArray();
        var ways = new List<(Vector3 from, Vector3 to)>();
        for (int b = 0; b < balls; b++)
        {
            // Ball 1's objects take no suffix and later balls take 2 or 3, which matches the names
            // Game's board looks for.
            string suffix = b == 0 ? "" : (b + 1).ToString();
            // Balls take the filled slots in pairs, so the level must fill at least 2 × balls
            // slots. Three balls read filled[0] to filled[5].
            Vector3 from = filled[2 * b].transform.position, to = filled[2 * b + 1].transform.position;
            ways.Add((from, to));
            Box(Obj("BaslangicNoktasi" + suffix, null, from.x, from.y), 0.9f, 0.9f, false);
            var bitis = Obj("Bitis" + suffix, null, to.x, to.y);
            Box(bitis, 0.5f, 0.5f, true);

            // The Player tag and the number after Top give Game's board its o1, o2 and o3 marks.
            var top = Obj("Top" + (b + 1), null, from.x, from.y, tag: "Player");
            top.AddComponent<Rigidbody>();
            Box(top, 0.5f, 0.5f, false);
            var renderer = top.AddComponent<MeshRenderer>();
            // Each ball gets its own numbered movement and contact scripts. The contact script is
            // only added and is not wired here.
            MonoBehaviour hareket = b == 0 ? top.AddComponent<Top1HareketScript>() : b == 1 ? top.AddComponent<Top2HareketScript>() : (MonoBehaviour)top.AddComponent<Top3HareketScript>();
            _ = b == 0 ? top.AddComponent<Top1TemasScript>() : b == 1 ? top.AddComponent<Top2TemasScript>() : (MonoBehaviour)top.AddComponent<Top3TemasScript>();
            // SonNokta points the movement script at this ball's finish object.
            Set(hareket, "SonNokta", bitis.transform);
            Set(hareket, "hiz", 150f);
            Set(hareket, "Cam2", Obj("Cam2", top));
            var doku = top.AddComponent<TopTextureScript>();
            // Every ball in the level shares the same array of 80 textures, named Top1 to Top80.
            Set(doku, "TopTexture", textures);
            Set(doku, "BaslangicTexture", new Texture { name = "Baslangic" });
            Set(doku, "MeshRend", renderer);
            // Each ball has three lights under Arayuz, starting disabled. Ball 2's are Y2I1 to
            // Y2I3, and Game's board lists them.
            for (int i = 1; i <= 3; i++) Obj("Y" + (b + 1) + "I" + i, ui).AddComponent<Animator>().enabled = false;
        }

        // Three stars on the first ball's way.
        var (start, end) = ways[0];
        for (int i = 1; i <= 3; i++)
        {
            // Stars sit at one, two and three quarters of the first way. From (0, 0) to (3, -2)
            // the first one is at (0.75, -0.5).
            var point = start + (end - start) * (i / 4f);
            var star = Obj("YolYildiz" + i, null, point.x, point.y);
            Box(star, 0.4f, 0.4f, true);
            star.AddComponent<YildizTriggerScript>();
        }

        // The enemy patrols an open slot that no ball's way passes, the one nearest the first way.
        var patrol = slots.Except(filled).Select(s => s.transform.position)
            .Where(p => ways.All(w => Away(p, w) > 1.05f))
            .OrderBy(p => Vector3.Distance(p, (start + end) / 2f)).DefaultIfEmpty(new Vector3(-2f, 0f, 0f)).First();
        // A candidate must lie more than 1.05 from every way, so a slot right beside a straight
        // way, one unit off, does not qualify. If no open slot is far enough, the enemy goes to
        // (-2, 0), left of the board.
        var dusmanObj = Obj("Dusman", null, patrol.x, patrol.y);
        // The body starts 0.3 left of the enemy's root and DusmanB 0.3 right, so they are 0.6
        // apart.
        var govde = Obj("DusmanGovde", dusmanObj, -0.3f, tag: "dusman");
        govde.AddComponent<Rigidbody>();
        Box(govde, 0.5f, 0.5f, false);
        govde.AddComponent<MeshRenderer>();
        var dusman = dusmanObj.AddComponent<DusmanHareketScript>();
        Set(dusman, "ChildTransform", govde);
        Set(dusman, "TransformB", Obj("DusmanB", dusmanObj, 0.3f));
        Set(dusman, "DusmanTexture", Enumerable.Range(1, 4).Select(i => new Texture { name = "Dusman" + i }).ToArray());

        // Centred under the board at z 2. At size 4 it sits at (1.5, -1.5) and its 4 by 4 box
        // spans -0.5 to 3.5, which covers every slot.
        var zemin = Obj("ZeminAlti", null, (size - 1) / 2f, -(size - 1) / 2f, 2f);
        Box(zemin, size, size, true);
        for (int i = 1; i <= 6; i++)
        {
            // The six bombs sit at sevenths along the first way.
            var point = start + (end - start) * (i / 7f);
            Obj("Bomba" + i, null, point.x, point.y, tag: "bombalar");
        }
        // One border marker lies one unit outside each side of the board. At size 4 they are at
        // (-1, -1.5), (4, -1.5), (1.5, 1) and (1.5, -4).
        var borders = new[] { (-1f, -(size - 1) / 2f), (size, -(size - 1) / 2f), ((size - 1) / 2f, 1f), ((size - 1) / 2f, -size) };
        for (int i = 0; i < borders.Length; i++) Obj("Sinir" + (i + 1), null, borders[i].Item1, borders[i].Item2, tag: "sinirlar").AddComponent<Rigidbody>().isKinematic = true;

        // The level's buttons and texts.
        var sure = Obj("SureText", ui, tag: "yazilar");
        sure.AddComponent<TextMesh>();
        sure.AddComponent<Animator>();
        sure.AddComponent<Rigidbody>().isKinematic = true;
        Set(y2, "SureText", sure);
        var levelName = Mesh("LevelNameText", ui, "yazilar");
        levelName.gameObject.AddComponent<Rigidbody>().isKinematic = true;
        Set(y2, "LevelNameText", levelName);
        foreach (var name in new[] { "Start", "Pause", "Hint", "HintPlus", "SlowEnemy", "SlowPlayer" })
        {
            var button = Obj(name, ui);
            button.AddComponent<EkranButonlariScript>();
            Set(y2, name + "Text", Mesh(name + "Text", button));
            // "Hint" does not start with "HintPlus", so only HintPlus and the two Slow buttons get
            // the Obj and Miktar fields.
            if (name.StartsWith("HintPlus") || name.StartsWith("Slow"))
            {
                Set(y2, name + "Obj", button);
                Set(y2, name + "Miktar", Mesh(name + "Miktar", button).gameObject);
            }
        }

        // Road pieces: for each ball's set, three of each kind, with their count labels.
        var kinds = new[] { "DuzYol", "RampaYol", "KavsakYol" };
        for (int b = 0; b < balls; b++)
            for (int kind = 0; kind < 3; kind++)
            {
                // Field names add the ball number after the first set. Ball 2's junctions fill
                // KavsakYol2List and KavsakYol2Text.
                string field = kinds[kind] + (b == 0 ? "" : (b + 1).ToString());
                // Each ball's set takes three tray rows, one per kind. Ball 2's ramps are on row
                // -4.
                float y = -(b * 3 + kind);
                // A row's three pieces sit at x size + 1 to size + 3, and the count label at size
                // + 4.
                var pieces = Enumerable.Range(1, 3).Select(j => Piece(b, kind, j, size + j, y)).ToList();
                Set(y4, field + "List", pieces);
                Set(y4, field + "Text", Obj(field + "Text", ui, size + 4, y).AddComponent<TextMesh>().gameObject);
            }
    }

    // The slots this level fills at start, read from HintScript's own list (BaslangictaDoluHedefleriKapa).
    static List<GameObject> FilledSlots(List<GameObject> slots)
    {
        // The HintScript is made only as a probe for its private method and is never put on an
        // object. The level's own HintScript is added to Yonetici separately.
        var probe = new HintScript();
        Set(probe, "HedeflerHintList", slots);
        Set(probe, "Sahne", SceneManager.GetActiveScene());
        // A renamed or missing method makes GetMethod return null, and then Invoke throws.
        typeof(HintScript).GetMethod("BaslangictaDoluHedefleriKapa", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(probe, null);
        // Filled slots are the ones the probe closed, read in slot order. filled[0] is therefore
        // the lowest-numbered H slot the level fills.
        var filled = slots.Where(s => !s.GetComponent<BoxCollider>().enabled).ToList();
        // The colliders are reopened so the probe leaves the board as it found it.
        filled.ForEach(s => s.GetComponent<BoxCollider>().enabled = true);
        return filled;
    }

    // Distance from a point to a ball's way.
    static float Away(Vector3 p, (Vector3 from, Vector3 to) way)
    {
        Vector3 d = way.to - way.from, q = p - way.from;
        // t is the projection of the point onto the way, clamped to its ends. It is measured in x
        // and y only, and the floor keeps a zero-length way from dividing by zero.
        float t = Mathf.Clamp01((q.x * d.x + q.y * d.y) / Math.Max(d.x * d.x + d.y * d.y, 1e-6f));
        // For the way (0, 0) to (2, 0) and p = (1, 1), t = 0.5 and the distance is 1. For p = (3,
        // 1), t clamps to 1 and the distance is about 1.41.
        return Vector3.Distance(p, way.from + d * t);
    }

    static GameObject Piece(int set, int kind, int number, float x, float y)
    {
        // Set 0, kind 0, number 2 is named Duz1-2. Game's drag finds pieces by this name, and its
        // board marks a placed one by the first letter and its z angle, as in R90.
        string name = new[] { "Duz", "Rampa", "Kavsak" }[kind] + (set + 1) + "-" + number;
        var piece = Obj(name, null, x, y, tag: "yollar");
        piece.AddComponent<Rigidbody>().isKinematic = true;
        Box(piece, 0.9f, 0.9f, false);
        var touch = Obj(name + "Touch", piece, z: -0.1f, tag: "toucharea");
        touch.AddComponent<YolTouchAreaScript>();
        Box(touch, 0.9f, 0.9f, true);
        // The rotate child starts inactive. Straight pieces tag it ddondurme and the other kinds
        // tag it dondurme, and Game's show lists it as clickable once it is active.
        var turn = Obj(name + "Dondur", piece, z: -0.2f, tag: kind == 0 ? "ddondurme" : "dondurme", active: false);
        Box(turn, 0.9f, 0.9f, true);
        Set(turn.AddComponent<YolDondurmeScript>(), "Parent", piece);

        // set × 3 + kind picks one of the nine scripts. Set 1 with kind 2 gives 5, which is
        // Yol2KavsakScript, and the default arm covers 8.
        MonoBehaviour yol = (set * 3 + kind) switch
        {
            0 => piece.AddComponent<Yol1Script>(),
            1 => piece.AddComponent<Yol1RampaliScript>(),
            2 => piece.AddComponent<Yol1KavsakScript>(),
            3 => piece.AddComponent<Yol2Script>(),
            4 => piece.AddComponent<Yol2RampaliScript>(),
            5 => piece.AddComponent<Yol2KavsakScript>(),
            6 => piece.AddComponent<Yol3Script>(),
            7 => piece.AddComponent<Yol3RampaliScript>(),
            _ => piece.AddComponent<Yol3KavsakScript>(),
        };
        Set(yol, "TouchArea", touch);
        Set(yol, "Dondurme", turn);
        return piece;
    }
}
