using System;
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the coin balance on the device under the PlayerPrefs key "CQ" as Base64 of the ASCII
/// decimal text, and drives the banner, interstitial and rewarded ads. For example, 250 coins is
/// stored as "250", which becomes "MjUw".
/// </summary>
public class ParaDeposuScript : MonoBehaviour
{
    #region Nesneler

    //BannerView reklam nesnesi oluşturduk
    private BannerView BannerReklam;

    //InterstitialAd geçiş reklamı nesnesi oluşturduk
    private InterstitialAd GecisReklam;

    //RewardedAd ödüllü reklam nesnesi oluşturduk
    private RewardBasedVideoAd OdulluReklam;

    [HideInInspector]
    public int ToplamParaMiktari;//Toplam para miktarının kaydı
    private int ReklamParasi;//Reklamdan kazanılan para miktarının kaydı

    private bool OdulluReklamBool;//Ödüllü reklam izlendi mi
    public bool OdulluReklamYuklendimi;//Ödüllü reklam yüklendi mi

    private string TP;//Toplam puan stringi

    private Scene OynananSahne;//Sahne bilgisini aldık

    private int Rast;//Rast için random sayısı üretttik

    private Coroutine GecisReklamCoroutine;//Geçiş reklamını bekleyen coroutine

    #endregion

    #region Reklam ID'leri

    private string AppId = "YOUR_ADMOB_APP_ID"; //Reklam ID'mizi oluşturduk

    private string BannerID = "YOUR_BANNER_AD_UNIT_ID"; //Banner reklam ID'si

    private string InterstitialID = "YOUR_INTERSTITIAL_AD_UNIT_ID"; //Geçiş reklamı ID'si

    private string OdulluReklamID = "YOUR_REWARDED_AD_UNIT_ID";
    
    #endregion

    public static ParaDeposuScript para = null;

    private System.Random random = new System.Random();

    private void Awake()
    {
        TekYap();
    }

    private void TekYap()
    {
        // The first instance becomes the shared one that other scripts reach through para; any
        // later copy is destroyed.
        if (para == null)
        {
            para = this;
        }
        else
        {
            if (para != this)
            {
                Destroy(this.gameObject);
            }
        }
        DontDestroyOnLoad(this.gameObject);
    }

    private void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;//Telefonun uyku zamanını sonsuz ayarladık

        MobileAds.Initialize(AppId);//Reklamları başlattık

        // The first scene's sceneLoaded may have made and shown the banner already.
        if (BannerReklam == null)
        {
            BannerReklamAl();//Banner reklam aldık
        }

        InterstitialReklamAl();//Geçiş reklamı aldık

        OdulluReklam = RewardBasedVideoAd.Instance;
        //Ödüllü reklam için bir event oluşturduk
        OdulluReklam.OnAdClosed += HandleRewardBasedVideoClosed;
        //Yeni reklamı aldık
        YeniOdulluReklamAl();

        ParalariHesapla();
    }

    /// <summary>
    /// Polls the rewarded ad every frame. Earned ad coins are only added to the balance in scene 0,
    /// so ReklamParasi keeps adding up until that scene is open.
    /// </summary>
    private void Update()
    {
        //Reklam yüklendiyse
        if (OdulluReklam.IsLoaded())
        {
            //Reklamın yüklendiğini belirttik
            OdulluReklamYuklendimi = true;
        }
        else
        {
            //Reklamın yüklenmediğini belirttik
            OdulluReklamYuklendimi = false;
        }

        //Eğer bölüm seçme sahnesindeysek
        if (OynananSahne.buildIndex == 0)
        {
            //Reklam izlenmişse
            if (OdulluReklamBool)
            {
                ReklamKazancAyarla();
            }
        }
    }

    private void OnEnable()
    {
        //Sahne açıldığı zaman çalışacak bir event oluşturduk
        SceneManager.sceneLoaded += AcilanSahne;
    }

    private void OnDisable()
    {
        //Sahne açıldığı zaman çalışacak bir eventi çalıştırmayı bıraktık
        SceneManager.sceneLoaded -= AcilanSahne;
    }

    /// <summary>
    /// Scenes 0 and 2 hold the coin labels, so only they refresh the balance. Every scene shows the
    /// banner.
    /// </summary>
    private void AcilanSahne(Scene sahne, LoadSceneMode mod)
    {
        //Sahne bilgisini belirttik
        sahne = SceneManager.GetActiveScene();
        //Sahne bilgisini kaydettik
        OynananSahne = sahne;

        //Eğer bölüm seçme veya market sahnesindeysek
        if (OynananSahne.buildIndex == 0 || OynananSahne.buildIndex == 2)
        {
            //Paraları hesapladık
            ParalariHesapla();
        }

        //Banner reklamları gösterdik
        BannerGoster();
    }

    /// <summary>
    /// Spends miktar only if the balance covers it. Spending the whole balance is allowed and
    /// leaves 0. For example, 100 minus 30 saves 70. If the stored text does not parse, TryParse
    /// leaves the balance at 0.
    /// </summary>
    public void ParaHarca(int miktar)
    {
        //Toplam para miktarını kaydettik
        TP = PlayerPrefs.GetString("CQ");
        //Toplam para miktarına bir Base64 işlemi uyguladık
        byte[] toplamparasonucbyte = Convert.FromBase64String(TP);
        //Toplam para miktarını ASCII halinde string olarak aldık
        string toplamparasonucstring = System.Text.Encoding.ASCII.GetString(toplamparasonucbyte);
        //Toplam para miktarını int olarak parsladık
        int.TryParse(toplamparasonucstring, out ToplamParaMiktari);

        //Eğer Toplam paradan harcamak istediğimiz para miktarı fazlaysa
        if (ToplamParaMiktari - miktar < 0)
        {
            // Not enough coins, so nothing is saved and no sound plays.
            return;
        }

        //Ses çaldırdık
        SesScript.Ses.AlisverisSes();

        //Toplam para miktarından verilen miktarı harcattırdık
        int paraFiyatiSonuc = ToplamParaMiktari - miktar;

        //Elde edilen sonucu stringe çevirdik
        string paraFiyatiSonucSTR = Convert.ToString(paraFiyatiSonuc);
        //Stringi ASCII olarak byte tipine dönüştürdük
        byte[] paraFiyatiSonucByte = System.Text.Encoding.ASCII.GetBytes(paraFiyatiSonucSTR);
        //Byte değerini Base64 formatına çevirdik
        string kaydetmeic = Convert.ToBase64String(paraFiyatiSonucByte);

        //Para miktarını kaydettirdik
        PlayerPrefs.SetString("CQ", kaydetmeic);

        ParalariHesapla();
    }

    /// <summary>
    /// Adds miktar to the stored balance. The coin sound plays only when SesCalmaDegisken is 1.
    /// </summary>
    public void ParaEkle(int miktar, int SesCalmaDegisken)
    {

        //Toplam para miktarını kaydettik
        TP = PlayerPrefs.GetString("CQ");
        //Base64 formatı boz
        byte[] toplamparasonucbyte = Convert.FromBase64String(TP);
        //Toplam para miktarını okunabilir string değerine çevir
        string toplamparasonucstring = System.Text.Encoding.ASCII.GetString(toplamparasonucbyte);
        //Toplam para miktarını int olarak parse et
        int.TryParse(toplamparasonucstring, out ToplamParaMiktari);

        //Toplam para miktarına verilen miktarı ekle
        int paraFiyatiSonuc = ToplamParaMiktari + miktar;

        //Toplam para miktarını stringe çevir
        string paraFiyatiSonucSTR = Convert.ToString(paraFiyatiSonuc);
        //Stringi ASCII olarak byte'e çevir
        byte[] paraFiyatiSonucByte = System.Text.Encoding.ASCII.GetBytes(paraFiyatiSonucSTR);
        //Byte tipini Base64 formatına getir
        string kaydetmeic = Convert.ToBase64String(paraFiyatiSonucByte);

        //Para miktarını kaydet
        PlayerPrefs.SetString("CQ", kaydetmeic);

        ParalariHesapla();

        //Ses efekti çalınacaksa
        if (SesCalmaDegisken == 1)
        {
            //Ses çaldır
            SesScript.Ses.ParaKazanmaSes();
        }
    }

    /// <summary>
    /// The flag is cleared first so one watched ad is added only once. ReklamParasi is reset at the
    /// end.
    /// </summary>
    private void ReklamKazancAyarla()
    {
        //Bu güncelleme sadece bir defa çalışacak
        OdulluReklamBool = false;

        TP = PlayerPrefs.GetString("CQ");//Toplam puan değerini güncelliyoruz
        byte[] TPNb = Convert.FromBase64String(TP);
        string TPNs = System.Text.Encoding.ASCII.GetString(TPNb);

        int.TryParse(TPNs, out ToplamParaMiktari);//Toplam para miktarını alıyoruz verilere kaydediyoruz

        ToplamParaMiktari += ReklamParasi;//Toplam para miktarıyla Reklamdan kazanılan para miktarını topluyoruz

        string TPS = Convert.ToString(ToplamParaMiktari);//Yeni miktarı stringe dönüştürüyoruz
        byte[] TC = System.Text.Encoding.ASCII.GetBytes(TPS);//Stringi ASCII kodlamasına çevirip 
        string kaydetmeic = Convert.ToBase64String(TC);//Bunu base64 formatına çeviriyoruz

        PlayerPrefs.SetString("CQ", kaydetmeic);//Ve son harici olarak kaydediyoruz

        SesScript.Ses.ParaKazanmaSes();
        ParalariHesapla();

        ReklamParasi = 0;
    }

    /// <summary>
    /// Reloads the balance from storage and writes it to the label of the current scene. Other
    /// scenes only get the value updated.
    /// </summary>
    public void ParalariHesapla()
    {
        //Paraları hesapladık

        TP = PlayerPrefs.GetString("CQ");//Toplam puanları okuduk

        byte[] TPNb = Convert.FromBase64String(TP);//Toplam puanları bozduk
        string TPNs = System.Text.Encoding.ASCII.GetString(TPNb);

        //Toplam puanları int olarak aldık
        int.TryParse(TPNs, out ToplamParaMiktari);

        //Bölüm seçme sahnesindeysek
        if (OynananSahne.buildIndex == 0)
        {
            MMButPanelKontrolScript.MMButPanel.ParayiYazdir();
        }

        //Market sahnesindeysek
        if (OynananSahne.buildIndex == 2)
        {
            AlisverisYonetici1Script.alisverisYonetici1.ParayiYazdir();
        }
    }

    private void BannerReklamAl()
    {
        //BannerView oluşturduk
        BannerReklam = new BannerView(BannerID, AdSize.SmartBanner, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();

        BannerReklam.LoadAd(request);

        // The banner loads hidden and is only shown by BannerGoster when a scene loads.
        BannerReklam.Hide();
    }

    /// <summary>
    /// Does nothing before the singleton exists. If there is no banner yet, it creates one first.
    /// </summary>
    public static void BannerGoster()
    {
        if (para == null)
        {
            return;
        }
        //Reklam yoksa
        if (para.BannerReklam == null)
        {
            //Yeni reklam al
            para.BannerReklamAl();
        }
        //Banner reklam göster
        para.BannerReklam.Show();
    }

    private void InterstitialReklamAl()
    {
        //Eğer geçiş reklamı varsa
        if (GecisReklam != null)
        {
            //Geçiş reklamını yoket
            GecisReklam.Destroy();
        }

        //InterstitialAd reklam nesnesi oluşturuldu
        GecisReklam = new InterstitialAd(InterstitialID);

        //Geçiş reklamı bitince bir kod çalışması için event oluşturuldu
        GecisReklam.OnAdClosed -= InterstitialDelegate;
        // Removing the handler before adding it keeps a single handler on the ad.
        GecisReklam.OnAdClosed += InterstitialDelegate;

        AdRequest request = new AdRequest.Builder().Build();

        GecisReklam.LoadAd(request);
    }

    /// <summary>
    /// Loads a fresh interstitial as soon as one closes, so the next show has an ad ready.
    /// </summary>
    public void InterstitialDelegate(object sender, EventArgs args)
    {
        InterstitialReklamAl();
    }

    private void InterstitialGoster()
    {
        if (para == null)
        {
            return;
        }
        //Geçiş reklamı nesnesi yoksa
        if (para.GecisReklam == null)
        {
            //Geçiş reklamı al
            para.InterstitialReklamAl();
        }
        //Coroutinelerin ilkini durdurduk
        if (para.GecisReklamCoroutine != null)
        {
            para.StopCoroutine(para.GecisReklamCoroutine);
        }
        //Coroutinenin çalışmasını sağladık
        para.GecisReklamCoroutine = para.StartCoroutine(para.InsterstitialCoroutine());
    }

    /// <summary>
    /// Waits one frame at a time until the interstitial has loaded, then shows it.
    /// </summary>
    private IEnumerator InsterstitialCoroutine()
    {
        //Eğer geçiş reklamı yüklenmediyse
        while (!GecisReklam.IsLoaded())
        {
            yield return null;
        }

        GecisReklam.Show();

    }

    public void OyunsonuIntertitialGoster()
    {
        // Three of the ten values 0 to 9 show an ad, so roughly 30% of calls do.
        Rast = random.Next(0, 10);

        if(Rast==2 || Rast == 4 || Rast == 6)
        {
            InterstitialGoster();
        }
        
    }

    //Ödüllü reklam alır
    public void YeniOdulluReklamAl()
    {
        AdRequest request = new AdRequest.Builder().Build();

        OdulluReklam.LoadAd(request, OdulluReklamID);
    }

    //Oyuncuyu ödüller
    private void OyuncuyuOdullendir(object sender, Reward odul)
    {
        // The reward amount is cast to int, so any fraction is dropped (2.5 becomes 2). Rewards
        // add up until ReklamKazancAyarla runs.
        ReklamParasi += (int)odul.Amount;
        OdulluReklamBool = true;
        odul.Amount = 0;
    }

    //Ödüllü reklam gösterir
    public void OdulluReklamGoster()
    {
        OdulluReklam.Show();
        // Removing the handler before adding it keeps a single handler on the ad.
        OdulluReklam.OnAdRewarded -= OyuncuyuOdullendir;
        OdulluReklam.OnAdRewarded += OyuncuyuOdullendir;
    }

    //Ödüllü reklam kapandığında çalışan code
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        // Requests the next rewarded ad as soon as one closes, so IsLoaded can become true again.
        YeniOdulluReklamAl();
    }
}
