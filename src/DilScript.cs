/*
 * Holds every UI string for the game in public fields and fills them from one of two hard-coded
 * sets chosen by the "Dil" PlayerPrefs integer. The first instance becomes the static Dil and
 * survives scene loads, and any later copy destroys its own GameObject, so all readers share one
 * set of strings. The fields stay null until StringleriAyarla runs, which is why readers such as
 * MMButPanelKontrolScript call it before reading. After each refill it calls DiliYazdir on the
 * BankaScript and UyariScript singletons, so both must already exist when it runs.
 */
using UnityEngine;

public class DilScript : MonoBehaviour {

    /// <summary>
    /// Static handle set by TekYap; other scripts reach the strings through DilScript.Dil.
    /// </summary>
    public static DilScript Dil;
    
    /// <summary>
    /// Last value read from the "Dil" pref; only 0 and 1 select a string set.
    /// </summary>
    private int DilDegisken;
    /// <summary>
    /// The string fields are public so other scripts can read them, but hidden in the Inspector
    /// because StringleriAyarla overwrites them whenever the pref is 0 or 1.
    /// </summary>
    [HideInInspector]
    public string PlayS;
    [HideInInspector]
    public string OptionsS;
    [HideInInspector]
    public string QuitS;
    [HideInInspector]
    public string HelpS;
    [HideInInspector]
    public string BankS;
    [HideInInspector]
    public string ShopS;
    [HideInInspector]
    public string WWS;
    [HideInInspector]
    public string SoundOnS;
    [HideInInspector]
    public string SoundOffS;
    [HideInInspector]
    public string MusicOnS;
    [HideInInspector]
    public string MusicOffS;
    [HideInInspector]
    public string LanguageS;
    [HideInInspector]
    public string CloseS;
    [HideInInspector]
    public string BolumSayisiS;
    [HideInInspector]
    public string SelectS;
    [HideInInspector]
    public string GoldS;
    [HideInInspector]
    public string RestartS;
    [HideInInspector]
    public string MainMenuS;
    [HideInInspector]
    public string NextLevelS;
    [HideInInspector]
    public string QuitGameS;
    [HideInInspector]
    public string ResumeS;
    [HideInInspector]
    public string LoadingS;
    [HideInInspector]
    public string H1S;
    [HideInInspector]
    public string H2S;
    [HideInInspector]
    public string H3S;
    [HideInInspector]
    public string H4S;
    [HideInInspector]
    public string H5S;
    [HideInInspector]
    public string HB1S;
    [HideInInspector]
    public string HB2S;
    [HideInInspector]
    public string HB3S;
    [HideInInspector]
    public string HB4S;
    [HideInInspector]
    public string BallsS;
    [HideInInspector]
    public string EkstrasS;
    [HideInInspector]
    public string BuyS;
    [HideInInspector]
    public string PauseS;
    [HideInInspector]
    public string StartS;
    [HideInInspector]
    public string SlowEnemyS;
    [HideInInspector]
    public string SlowPlayerS;
    [HideInInspector]
    public string HintPlusS;
    [HideInInspector]
    public string HintS;
    [HideInInspector]
    public string LevelS;
    [HideInInspector]
    public string OyundanCikisUyariS;
    [HideInInspector]
    public string YesS;
    [HideInInspector]
    public string AltinUyariYazisi;
    [HideInInspector]
    public string LockS;
    [HideInInspector]
    public string CompletedS;
    [HideInInspector]
    public string NonCompletedS;
    [HideInInspector]
    public string DegistirS;
    [HideInInspector]
    public string CokYakindaS;

    private void Awake()
    {
        TekYap();
    }

    /// <summary>
    /// Keeps only the first instance. Destroy removes the duplicate's whole GameObject, so any
    /// other components on that object go with it.
    /// </summary>
    void TekYap() {
        if (Dil != null) {
            Destroy(gameObject);
        }
        else {
            Dil = this;
            DontDestroyOnLoad(gameObject);
        }
    }

    /// <summary>
    /// Rebuilds every string from the saved choice, so call it again after the "Dil" pref changes.
    /// With no pref saved, the default 0 selects the first set.
    /// </summary>
    public void StringleriAyarla() {
        DilDegisken = PlayerPrefs.GetInt("Dil", 0);
        if(DilDegisken == 0)
        {
            PlayS = "play";
            OptionsS = "options";
            QuitS = "quit";
            HelpS = "help";
            BankS = "bank";
            ShopS = "shop";
            // Each "\n" breaks a label across lines in a UI Text, so WWS shows as three lines.
            WWS= "watch\n&\nwon";
            SoundOnS = "sound: on";
            SoundOffS = "sound: off";
            MusicOnS = "music: on";
            MusicOffS = "music: off";
            LanguageS = "language: english";
            CloseS = "close";
            BolumSayisiS = "number of stages";
            SelectS = "select";
            GoldS = "gold";
            RestartS = "restart";
            MainMenuS = "main menu";
            NextLevelS = "next level";
            QuitGameS = "quit game";
            ResumeS = "resume";
            LoadingS = "loading";
            H1S = "Drag the road parts, complete the road and reach the ball\nto the target. you can redirect the road part\nafter placed it.";
            H2S = "they are start and finish\nparts.\nyou can't move that parts.";
            H3S = "it is placed on turning point.\nit is placed for turn the ball.\nyou can redirect this part.";
            H4S = "it is placed for move on ball\non the road.\nyou can redirect this part.";
            H5S = "it is placed for move on ball\nextra one part on the road.\nyellow lines show the ramp.\nyou can redirect this part.";
            HB1S = "start and finish part";
            HB2S = "junction part";
            HB3S = "straight part";
            HB4S = "road with ramp part";
            BallsS = "balls";
            EkstrasS = "extras";
            BuyS = "buy";
            PauseS = "pause";
            StartS = "start";
            SlowEnemyS = "slow\nenemy";
            SlowPlayerS = "slow\nplayer";
            HintPlusS = "hint+";
            HintS = "hint";
            LevelS = "level";
            OyundanCikisUyariS = "Are you sure you want to quit the game?";
            YesS = "yes";
            AltinUyariYazisi = "gold needed. Would you like to buy gold?";
            LockS = "Lock";
            // CompletedS and NonCompletedS begin with a line break, so any text placed before them
            // ends up on its own line.
            CompletedS = "\nCompleted";
            NonCompletedS = "\nFailed";
            DegistirS = "Change";
            CokYakindaS = "Coming soon";
        }else if(DilDegisken == 1)
        {
            PlayS = "oyna";
            OptionsS = "ayarlar";
            QuitS = "cikis";
            HelpS = "yardim";
            BankS = "banka";
            ShopS = "magaza";
            WWS = "izle\n&\nkazan";
            SoundOnS = "ses: acik";
            SoundOffS = "ses: kapali";
            MusicOnS = "muzik: acik";
            MusicOffS = "muzik: kapali";
            LanguageS = "dil: turkce";
            CloseS = "kapat";
            BolumSayisiS = "bolum sayisi";
            SelectS = "sec";
            GoldS = "altin";
            RestartS = "tekrarla";
            MainMenuS = "ana menu";
            NextLevelS = "ilerle";
            QuitGameS = "oyundan cik";
            ResumeS = "devam et";
            LoadingS = "yukleniyor";
            H1S = "asagidaki yol parcalarini surukleyerek yolu tamamlayin ve topu\nhedefe ulastirin. parcalari yerlestirdikten sonra parcaya tekrar\ndokunarak yonunu degistirebilirsiniz.";
            H2S = "baslangic ve bitis\nparcasidir\nkonumu degistirilemez";
            H3S = "kose noktalara topun\ndonuslerini saglamak icin\nyerlestirilir\nyerlestirdikten sonra donuarak\nyonunu degistirebilirsiniz";
            H4S = "topun normal olarak\nilerlemesi icin yerlestirilir\nyerlestirdikten sonra\ndokunarak yonunu\ndegistirebilirsiniz";
            H5S = "topun bolme atlayarak\nilerlemesi icin yerlestirilir\nsari cizgileri rampayi gosterir\nyerlestirdikten sonra dokunarak\nyonunu degistirebilirsiniz";
            HB1S = "baslangic ve bitis parcasi";
            HB2S = "kavsak parcasi";
            HB3S = "duz parca";
            HB4S = "rampali parca";
            BallsS = "toplar";
            EkstrasS = "ekstralar";
            BuyS = "satin al";
            PauseS = "duraklat";
            StartS = "basla";
            SlowEnemyS = "Yavas\nDusman";
            SlowPlayerS = "yavas\noyuncu";
            HintPlusS = "ipucu+";
            HintS = "ipucu";
            LevelS = "bolum";
            OyundanCikisUyariS = "oyundan cikmak istediginize emin misiniz?";
            YesS = "evet";
            AltinUyariYazisi = "altin eksik. tamamlamak ister misiniz?";
            LockS = "Kilitli";
            CompletedS = "\ntamamlandi";
            NonCompletedS = "\ntamamlanamadi";
            DegistirS = "Degistir";
            CokYakindaS = "cok yakinda";
        }
        // These calls come after every field is assigned, so anything those singletons read from
        // Dil sees the new set. If either static is null at this point, a NullReferenceException
        // is thrown.
        BankaScript.Banka.DiliYazdir();
        UyariScript.Uyari.DiliYazdir();
    }
}
