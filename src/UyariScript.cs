using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The single warning and end-of-level panel manager, kept across scenes. It freezes and resumes
/// game time with Time.timeScale.
/// </summary>
public class UyariScript : MonoBehaviour
{
    //Nesneleri oluşturuldu
    public static UyariScript Uyari;

    [SerializeField] private GameObject UyariPanel;//Uyarı penceresi UI nesnesi

    [SerializeField] private GameObject GenelUyariParent;//Genel uyarının bulunduğu UI paneli
    [SerializeField] private GameObject AltinUyariParent;//Altın eksikliğinden dolayı uyarının bulunduğu UI paneli
    [SerializeField] private GameObject QuitUyariParent;//Oyundan çıkmadan önceki uyarının bulunduğu UI paneli

    [SerializeField] private Text GenelUyariText;//Genel uyarının çıkardığı yazı
    [SerializeField] private Text AltinUyariText;//Altın eksikliğinden dolayı uyarının çıkardığı yazı
    [SerializeField] private Text QuitUyariText;//Oyundan çıkmadan önceki uyarının çıkardığı yazı

    private int UyarininTuru;//Uyarı türünü tuttuk

    //Oyun sonu uyarılarını oluşturduk
    [SerializeField] private GameObject GSPanel; //Oyun sonu penceresi UI nesnesi

    [SerializeField] private GameObject OyunGalibiyetParent;//Kazandım ekranı U paneli
    [SerializeField] private GameObject OyunKaybetmeParent;//Kaybettim ekranı U paneli
    [SerializeField] private GameObject PauseParent;//Duraklatma ekranı U paneli

    [SerializeField] private GameObject KazandiKaybettiText;//Kazandım veya Kaybettim yazısı

    [SerializeField] private GameObject KazanilanAltinText;//Kazanılan altın

    private int GSPTuru;//Oyun sonu penceresi türünü seçmek için bir değer tuttuk

    //Yıldız nesneleri oluşturuldu
    public GameObject YildizF1;
    public GameObject YildizF2;
    public GameObject YildizF3;

    //Sahne bilgisi nesnesi oluşturuldu
    private Scene Sahne;

    //Ara sahnelerdeki dil yazılarını tuttuk
    [SerializeField] private Text Restart1Text;         //Ara sahnelerdeki RestartS yazısı
    [SerializeField] private Text MainMenu1Text;         //Ara sahnelerdeki MainMenuS yazısı
    [SerializeField] private Text NextLevelText;         //Ara sahnelerdeki NextLevelS yazısı

    //Pause ekranındaki dilleri tuttuk
    [SerializeField] private Text Restart2Text;         //Pause ekranındaki RestartS yazısı
    [SerializeField] private Text MainMenu2Text;         //Pause ekranındaki MainMenuS yazısı
    [SerializeField] private Text QuitGame2Text;         //Pause ekranındaki QuitGameS yazısı
    [SerializeField] private Text ResumeText;         //Pause ekranındaki ResumeS yazısı

    //Kaybettim ekranındaki dilleri tuttuk
    [SerializeField] private Text Restart3Text;         //Kaybettim ekranındaki RestartS yazısı
    [SerializeField] private Text MainMenu3Text;         //Kaybettim ekranındaki MainMenuS yazısı
    [SerializeField] private Text QuitGame3Text;         //Kaybettim ekranındaki QuitGameS yazısı

    //Uyarı penceresindeki dilleri tuttuk
    [SerializeField] private Text UyariCloseText;        //Uyarı penceresindeki CloseS yazısı
    [SerializeField] private Text YesText1;              //Uyarı penceresindeki YesS yazısı
    [SerializeField] private Text YesText2;              //Uyarı penceresindeki YesS yazısı

    void Awake()
    {
        TekYap();
    }

    private void TekYap()
    {
        // A second copy is destroyed, so only the first instance keeps its panels.
        if (Uyari != null)
        {
            Destroy(this.gameObject);
        }
        else
        {
            Uyari = this;
            DontDestroyOnLoad(this.gameObject);
        }
    }

    /// <summary>
    /// Every panel starts hidden and is opened only through UyariPanelAc or GameScenePanelAc.
    /// </summary>
    private void Start()
    {
        //Bütün paneller ilkten deaktivedir
        UyariPanel.SetActive(false);
        GenelUyariParent.SetActive(false);
        AltinUyariParent.SetActive(false);
        QuitUyariParent.SetActive(false);
        GSPanel.SetActive(false);
        OyunGalibiyetParent.SetActive(false);
        OyunKaybetmeParent.SetActive(false);
        PauseParent.SetActive(false);
        KazandiKaybettiText.SetActive(false);

        //Kullanılan dili yazdıran bir fonksion
        DiliYazdir();
    }

    // 0-Normal uyarı 1-Altın uyarısı 2-Oyundan çıkma uyarısı
    public void UyariPanelAc(int UyariTuru, string YazilacakYazi)
    {
        //Uyarı sesi çaldırdık
        SesScript.Ses.UyariSes();

        //Uyarı panelini Activelettik
        UyariPanel.SetActive(true);
        //Uyarı panelini anime ettik
        UyariPanel.GetComponent<Animator>().Play("UPGir");

        //Uyarı türünü belirleyen fonksiyon çaldırdık
        UyariTuruBelirle(UyariTuru, YazilacakYazi);
    }

    /// <summary>
    /// Only plays the closing animation. The panel stays active until UyariPanelDeactive runs.
    /// </summary>
    public void UyariPanelKapa()
    {
        //Buton sesi çaldırdık
        SesScript.Ses.ButonSes();

        //Uyarı panelini animleyerek kapattık
        UyariPanel.GetComponent<Animator>().Play("UPCik");
    }

    public void UyariPanelDeactive()
    {
        //Uyarı panelini Deactive ettik
        UyariPanel.SetActive(false);
    }

    //AT butonunda ençok kullanılan fonksiyon
    public void BankaPanelAc()
    {
        //Buton sesi çaldırdık
        SesScript.Ses.ButonSes();

        //Uyarı panelini animleyerek kapattık
        UyariPanel.GetComponent<Animator>().Play("UPCik");

        //Banka panelini açtık
        BankaScript.Banka.BankaPanelAc();
    }

    public void OyundanCik()
    {
        //Buton sesi çaldırdık
        SesScript.Ses.ButonSes();

        //Uygulamayı kapattık
        Application.Quit();
    }

    //Uyarı türünü belirleyen bir fonksiyon
    private void UyariTuruBelirle(int tur, string yazi)
    {
        // Types 0, 1 and 2 each show their own section and hide the other two. Any other value
        // leaves the sections as they were.
        UyarininTuru = tur; //Uyarı türünü belirttik

        //Eğer uyarı normal türüyse
        if (tur == 0)
        {
            GenelUyariText.text = yazi;

            GenelUyariParent.SetActive(true);
            AltinUyariParent.SetActive(false);
            QuitUyariParent.SetActive(false);
        }

        //Eğer uyarı altın yetersizliğiyse
        else if (tur == 1)
        {
            AltinUyariText.text = yazi;

            GenelUyariParent.SetActive(false);
            AltinUyariParent.SetActive(true);
            QuitUyariParent.SetActive(false);
        }

        //Eğer uyarı oyundan çıkma uyarısıysa
        else if (tur == 2)
        {
            QuitUyariText.text = yazi;

            GenelUyariParent.SetActive(false);
            AltinUyariParent.SetActive(false);
            QuitUyariParent.SetActive(true);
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

    //Yeni sahne açıldığında oyun sonu panellerini kapatır
    private void AcilanSahne(Scene sahne, LoadSceneMode mod)
    {
        // End-of-level panels are hidden on every scene load so none carry over into the new
        // scene.
        GSPanel.SetActive(false);
        OyunGalibiyetParent.SetActive(false);
        OyunKaybetmeParent.SetActive(false);
        PauseParent.SetActive(false);
        KazandiKaybettiText.SetActive(false);
    }

    //Oyun sonu menüsünü açan fonksiyon
    public void GameScenePanelAc(int _gspTuru, string LevelOyunSonuYazi, string KazanilanAltinString)
    {
        //Eğer oyun sonu paneli Durakatma ekranı açmaysa
        if (_gspTuru == 0)
        {
            KazandiKaybettiText.SetActive(false);
            PauseParent.SetActive(true);
            OyunGalibiyetParent.SetActive(false);
            OyunKaybetmeParent.SetActive(false);
        }

        //Eğer oyun sonu penceresi oyunu kazanma ile ilgiliyse
        else if (_gspTuru == 1)
        {
            KazandiKaybettiText.SetActive(true);
            KazandiKaybettiText.GetComponent<Text>().text = LevelOyunSonuYazi;
            KazanilanAltinText.GetComponent<Text>().text = KazanilanAltinString;
            PauseParent.SetActive(false);
            OyunGalibiyetParent.SetActive(true);
            OyunKaybetmeParent.SetActive(false);
        }

        //Eğer oyun sonu penceresi oyunu kaybetme ile ilgiliyse
        else if (_gspTuru == 2)
        {
            KazandiKaybettiText.SetActive(true);
            KazandiKaybettiText.GetComponent<Text>().text = LevelOyunSonuYazi;

            PauseParent.SetActive(false);
            OyunGalibiyetParent.SetActive(false);
            OyunKaybetmeParent.SetActive(true);
        }

        //Oyun sonu paneli seçildikten sonra oyun durur
        Time.timeScale = 0;

        //Panel activelenir
        GSPanel.SetActive(true);
        //Panel animleyerek girer
        GSPanel.GetComponent<Animator>().Play("GSPGir");
    }

    public void GSPDeactive()
    {
        //Oyun sonu panelini puf diye yok eder
        GSPanel.SetActive(false);
        //Oyun devam eder
        Time.timeScale = 1;
    }

    /// <summary>
    /// Reloads the current scene by name and may show an interstitial.
    /// </summary>
    public void Restart()
    {
        //Buton sesi çalar
        SesScript.Ses.ButonSes();

        //Sahne bilgisi belirlendi
        Sahne = SceneManager.GetActiveScene();

        //Şuanki sahneyi geçiş animasyonu ile yeniden açar
        GecisAnimasyon.Gecis.BolumAc(Sahne.name);

        ParaDeposuScript.para.OyunsonuIntertitialGoster();
    }

    public void MainMenu()
    {
        //Buton sesi çalar
        SesScript.Ses.ButonSes();

        //MM sahnesini geçiş animasyonu ile açar
        GecisAnimasyon.Gecis.BolumAc("MM");

        ParaDeposuScript.para.OyunsonuIntertitialGoster();
    }

    public void NextLevel()
    {
        //Buton sesi çalar
        SesScript.Ses.ButonSes();

        //Sahne bilgisi belirlendi
        Sahne = SceneManager.GetActiveScene();

        //Sahnenin ismini sayı olarak aldık ve 1 artırdık
        int arti = int.Parse(Sahne.name) + 1;

        //Sahnenin ismini sayı olarak aldık
        int sad = int.Parse(Sahne.name);

        //Eğer sahne son ise
        if (sad == 15 || sad == 50 || sad == 110)
        {
            //MM sahnesini geçiş animasyonu ile aç
            GecisAnimasyon.Gecis.BolumAc("MM");
            return;
        }

        //Sahneyi geçiş animasyonu ile aç
        GecisAnimasyon.Gecis.BolumAc("" + arti);
    }

    public void QuitGame()
    {
        //Buton sesi çal
        SesScript.Ses.ButonSes();

        //Emin misin uyarısını açar
        UyariPanelAc(2, DilScript.Dil.OyundanCikisUyariS);
    }

    /// <summary>
    /// Only plays the closing animation. Time resumes when GSPDeactive runs.
    /// </summary>
    public void ResumeBut()
    {
        //Buton sesi çalar
        SesScript.Ses.ButonSes();

        //oyun sonu panelini kapatır
        GSPanel.GetComponent<Animator>().Play("GSPCik");
    }

    //Dilleri yazdıran fonksiyon
    public void DiliYazdir()
    {
        Restart1Text.text = DilScript.Dil.RestartS;
        MainMenu1Text.text = DilScript.Dil.MainMenuS;
        NextLevelText.text = DilScript.Dil.NextLevelS;

        Restart2Text.text = DilScript.Dil.RestartS;
        MainMenu2Text.text = DilScript.Dil.MainMenuS;
        QuitGame2Text.text = DilScript.Dil.QuitGameS;
        ResumeText.text = DilScript.Dil.ResumeS;

        Restart3Text.text = DilScript.Dil.RestartS;
        MainMenu3Text.text = DilScript.Dil.MainMenuS;
        QuitGame3Text.text = DilScript.Dil.QuitGameS;

        UyariCloseText.text = DilScript.Dil.CloseS;
        YesText1.text = DilScript.Dil.YesS;
        YesText2.text = DilScript.Dil.YesS;
    }
}
