/*
 * Drives the main menu: it opens and closes the level-select and options panels with animations,
 * toggles sound, music and language settings stored in PlayerPrefs, shows the gold total and
 * starts scene loads through GecisAnimasyon. Each button handler plays the click sound through
 * SesScript.Ses first. Displayed text comes from DilScript.Dil and is rewritten by DiliAyarla
 * whenever the language changes. The watch-and-win button follows ParaDeposuScript's rewarded-ad
 * flag every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class MMButPanelKontrolScript : MonoBehaviour {

    /// <summary>
    /// Set in Awake with no duplicate check, so the most recently awakened menu is the one stored
    /// here.
    /// </summary>
    public static MMButPanelKontrolScript MMButPanel;

    [SerializeField]
    GameObject LevelSelectPanel, OptionsPanel, SesText, MusicText, WWBut, ParaText;
    [SerializeField]
    Text PlayText, OptionsText, QuitText, BankText, ShopText, WatchWonText, HelpText, DilText, LevelSelectCloseText, Kad1LevelSayisiText, Kad1LevelSelectText,
        Kad2LevelSayisiText, Kad2LevelSelectText, Kad3LevelSayisiText, Kad3LevelSelectText, Kad4LevelSayisiText, Kad4LevelSelectText, Kad5LevelSayisiText, Kad5LevelSelectText,
        OptionsCloseText, CokyakindaText1, CokyakindaText2;
    
    /// <summary>
    /// Cached copies of the "Ses", "Muzik" and "Dil" prefs. For sound and music, 0 shows the "on"
    /// label and 1 the "off" label.
    /// </summary>
    int SesDeg, MuzikDeg, DilDegisken;

    private void Awake()
    {
        MMButPanel = this;
    }

    /// <summary>
    /// Panels start hidden. The prefs default to 0 when never saved, so a first run shows sound and
    /// music on and the first language set.
    /// </summary>
    void Start () {
        LevelSelectPanel.SetActive(false);
        OptionsPanel.SetActive(false);
        SesDeg = PlayerPrefs.GetInt("Ses", 0);
        MuzikDeg = PlayerPrefs.GetInt("Muzik", 0);
        DilDegisken = PlayerPrefs.GetInt("Dil", 0);
        ParayiYazdir();
        DiliAyarla();
    }
    private void Update()
    {
        // WWBut is shown only while a rewarded ad is reported loaded and hidden otherwise,
        // re-checked every frame.
        if (ParaDeposuScript.para.OdulluReklamYuklendimi)
        {
            if (!WWBut.activeInHierarchy) WWBut.SetActive(true);
        }
        else
        {
            WWBut.SetActive(false);
        }
    }
    public void PlayBut()
    {
        SesScript.Ses.ButonSes();
        LevelSelectPanel.SetActive(true);
        LevelSelectPanel.GetComponent<Animator>().Play("LSPGir");
    }
    public void OptionsBut()
    {
        SesScript.Ses.ButonSes();
        OptionsPanel.SetActive(true);
        OptionsPanel.GetComponent<Animator>().Play("OPGir");
    }

    /// <summary>
    /// Only starts the exit animation; the panel stays active until OptionPanelDeactive is called.
    /// </summary>
    public void OptionsPanelKapa()
    {
        SesScript.Ses.ButonSes();
        OptionsPanel.GetComponent<Animator>().Play("OPCik");
    }
    public void OptionPanelDeactive()
    {
        OptionsPanel.SetActive(false);
    }

    /// <summary>
    /// Flips the cached value between 0 and 1 and saves it, then calls SesScript.SesAyar and
    /// updates the label. Any other stored value is left unchanged, but SesAyar is still called.
    /// </summary>
    public void SesBut()
    {
        SesScript.Ses.ButonSes();
        if (SesDeg == 0)
        {
            SesDeg = 1;
            PlayerPrefs.SetInt("Ses",SesDeg);
        }
        else if (SesDeg == 1)
        {
            SesDeg = 0;
            PlayerPrefs.SetInt("Ses", SesDeg);
        }
        SesScript.Ses.SesAyar();
        SesYaziAyarla();
        
    }

    public void MusicBut()
    {
        SesScript.Ses.ButonSes();
        if (MuzikDeg == 1)
        {
            MuzikDeg = 0;
            PlayerPrefs.SetInt("Muzik", MuzikDeg);
        }
        else if (MuzikDeg == 0)
        {
            MuzikDeg = 1;
            PlayerPrefs.SetInt("Muzik", MuzikDeg);
        }

        SesScript.Ses.MuzikAyar();
        MuzikYaziAyarla();
    }
    void SesYaziAyarla()
    {
        if (SesDeg == 0)
        {
            SesText.GetComponent<Text>().text = DilScript.Dil.SoundOnS;
        }
        else if (SesDeg == 1)
        {
            SesText.GetComponent<Text>().text = DilScript.Dil.SoundOffS;
        }
    }
    void MuzikYaziAyarla()
    {
        if (MuzikDeg == 0)
        {
            MusicText.GetComponent<Text>().text = DilScript.Dil.MusicOnS;
        }
        else if (MuzikDeg == 1)
        {
            MusicText.GetComponent<Text>().text = DilScript.Dil.MusicOffS;
        }
    }
    /// <summary>
    /// The same toggle for language: 0 becomes 1 and 1 becomes 0, then the strings are rebuilt and
    /// every menu text is rewritten.
    /// </summary>
    public void DilBut()
    {
        SesScript.Ses.ButonSes();
        switch (DilDegisken)
        {
            case 0:
                DilDegisken = 1;
                PlayerPrefs.SetInt("Dil", DilDegisken);
                break;
            case 1:
                DilDegisken = 0;
                PlayerPrefs.SetInt("Dil", DilDegisken);
                break;
        }
        DilScript.Dil.StringleriAyarla();
        DiliAyarla();
    }
    /// <summary>
    /// Scene buttons load by name through GecisAnimasyon, so each named scene must be in the build;
    /// Kademe1But to Kademe5But open "K1" to "K5".
    /// </summary>
    public void ShopBut() {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("AlisverisScene");
    }
    public void BankBut() {
        SesScript.Ses.ButonSes();
        BankaScript.Banka.BankaPanelAc();
    }
    public void QuitBut()
    {
        SesScript.Ses.ButonSes();
        UyariScript.Uyari.UyariPanelAc(2,DilScript.Dil.OyundanCikisUyariS);
    }
   
    public void HelpBut()
    {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("Help");
    }

    public void OdulluReklamAc()
    {
        SesScript.Ses.ButonSes();
        ParaDeposuScript.para.OdulluReklamGoster();
    }
    /// <summary>
    /// Each link button plays the click sound and then passes a fixed address to
    /// Application.OpenURL.
    /// </summary>
    public void MkwebSiteBut() {
        SesScript.Ses.ButonSes();
        Application.OpenURL("https://samplestudio.example");
    }
    public void FBBut()
    {
        SesScript.Ses.ButonSes();
        Application.OpenURL("fb://page/000000000000000");
    }
    public void TwitterBut() {
        SesScript.Ses.ButonSes();
        Application.OpenURL("https://twitter.com/samplestudio");
    }
    public void InstaBut() {
        SesScript.Ses.ButonSes();
        Application.OpenURL("https://www.instagram.com/samplestudio/");
    }
    public void MoreGamesBut()
    {
        SesScript.Ses.ButonSes();
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }

    public void Kademe1But()
    {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("K1");
    }
    public void Kademe2But()
    {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("K2");
    }
    public void Kademe3But()
    {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("K3");
    }
    public void Kademe4But()
    {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("K4");
    }
    public void Kademe5But()
    {
        SesScript.Ses.ButonSes();
        GecisAnimasyon.Gecis.BolumAc("K5");
    }

    public void LSPKapaBut()
    {
        SesScript.Ses.ButonSes();
        LevelSelectPanel.GetComponent<Animator>().Play("LSPCik");
    }
    public void LSPKapa()
    {
        LevelSelectPanel.SetActive(false);
    }

    /// <summary>
    /// The text is YaziRenkScript.TuruncuRenk(GoldS), a space, then ToplamParaMiktari; with 1250
    /// gold it ends in " 1250".
    /// </summary>
    public void ParayiYazdir()
    {
        ParaText.GetComponent<Text>().text = YaziRenkScript.TuruncuRenk(DilScript.Dil.GoldS) + " " + ParaDeposuScript.para.ToplamParaMiktari.ToString();
    }

    /// <summary>
    /// StringleriAyarla runs first because the DilScript fields are null until it does. The counts
    /// after BolumSayisiS are fixed text, not computed from the levels.
    /// </summary>
    void DiliAyarla() {
        DilScript.Dil.StringleriAyarla();
        PlayText.text = DilScript.Dil.PlayS;
        OptionsText.text = DilScript.Dil.OptionsS;
        QuitText.text = DilScript.Dil.QuitS;
        BankText.text = DilScript.Dil.BankS;
        ShopText.text = DilScript.Dil.ShopS;
        WatchWonText.text = DilScript.Dil.WWS;
        HelpText.text = DilScript.Dil.HelpS;
        DilText.text = DilScript.Dil.LanguageS;
        LevelSelectCloseText.text = DilScript.Dil.CloseS;
        Kad1LevelSayisiText.text = DilScript.Dil.BolumSayisiS + " 15";
        Kad1LevelSelectText.text = DilScript.Dil.SelectS;
        Kad2LevelSayisiText.text = DilScript.Dil.BolumSayisiS + " 35";
        Kad2LevelSelectText.text = DilScript.Dil.SelectS;
        Kad3LevelSayisiText.text = DilScript.Dil.BolumSayisiS + " 60";
        Kad3LevelSelectText.text = DilScript.Dil.SelectS;
        Kad4LevelSayisiText.text = DilScript.Dil.BolumSayisiS + " ??";
        Kad4LevelSelectText.text = DilScript.Dil.SelectS;
        Kad5LevelSayisiText.text = DilScript.Dil.BolumSayisiS + " ??";
        Kad5LevelSelectText.text = DilScript.Dil.SelectS;
        CokyakindaText1.text = DilScript.Dil.CokYakindaS;
        CokyakindaText2.text = DilScript.Dil.CokYakindaS;
        OptionsCloseText.text = DilScript.Dil.CloseS;
        // The sound, music and gold labels are rebuilt too, so they also switch to the current
        // language.
        SesYaziAyarla();
        MuzikYaziAyarla();
        ParayiYazdir();
    }
  
}
