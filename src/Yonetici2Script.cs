/*
 * Runs the level countdown and the stock of three limited-use helper buttons. Awake picks the
 * starting time and HedefSayisi from the scene number. Update then lowers the time, shows it as
 * m:ss, copies the whole seconds into KazanilacakAltin, starts the text animation below 11 s and,
 * once the time drops below 0, hands the failure to Yonetici1Script. Helper counts are loaded from
 * PlayerPrefs keys "EK", "PK" and "HPK". Each button coroutine hides its button, decrements and
 * saves the count, then after a delay decides again whether to show it. _yolyerlestiBool is a
 * one-way latch that Yonetici1Script reads to decide whether gold is paid.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Yonetici2Script : MonoBehaviour
{

    public static Yonetici2Script yonetici2;

    /// <summary>
    /// Seconds left. Only SureAyarla sets it, so for scenes outside 1–110 it starts at 0 and the
    /// level fails on the first counted frame.
    /// </summary>
    private float sure;

    /// <summary>
    /// Makes BolumBitti run once, even though sure stays below 0 on every later frame.
    /// </summary>
    private bool SureBool;

    /// <summary>
    /// Makes the warning animation turn on only once.
    /// </summary>
    private bool animbool;

    /// <summary>
    /// When false, Update stops lowering sure and stops updating the text and KazanilacakAltin; the
    /// two threshold checks still run on the frozen value.
    /// </summary>
    [HideInInspector]
    public bool SureSay = true;

    [SerializeField]
    private GameObject SureText;



    [SerializeField]
    private GameObject SlowEnemyObj;
    [SerializeField]
    private GameObject SlowPlayerObj;
    [SerializeField]
    private GameObject SlowEnemyMiktar;
    [SerializeField]
    private GameObject SlowPlayerMiktar;

    [SerializeField]
    private GameObject HintPlusObj;
    [SerializeField]
    private GameObject HintPlusMiktar;



    /// <summary>
    /// Whole seconds left, refreshed each counted frame; Yonetici1Script reads it as the gold
    /// reward.
    /// </summary>
    public int KazanilacakAltin;

    private bool YolYerlestiBool;


    private int EnemyKayit;
    private int PlayerKayit;

    private int HintPlusKayit;

    //LANGUAGE
    [SerializeField]
    private TextMesh SlowEnemyText;
    [SerializeField]
    private TextMesh SlowPlayerText;
    [SerializeField]
    private TextMesh LevelNameText;
    [SerializeField]
    private TextMesh HintPlusText;
    [SerializeField]
    private TextMesh HintText;
    [SerializeField]
    private TextMesh StartText;
    [SerializeField]
    private TextMesh PauseText;

    private Scene Sahne;

    [SerializeField]
    public int HedefSayisi;


    private void Awake()
    {
        yonetici2 = this;

        // Called in Awake so that sure, HedefSayisi and Sahne exist before Start; DiliAyarla in
        // Start uses Sahne.
        SureAyarla();
    }
    void Start()
    {
        SureBool = true;

        animbool = true;

        // Goes through the latch setter; the backing field is still false here, so this stores
        // false.
        _yolyerlestiBool = false;

        SureText.GetComponent<Animator>().enabled = false;

        KayitlariKontrolEt();

        DiliAyarla();
    }

   
    void Update()
    {
        if (SureSay)
        {
            sure -= Time.deltaTime;

            // The cast applies before the division: sure 75.6 becomes 75, giving dakika 1 and
            // saniye 15, shown as "1:15". A value such as -0.5 truncates to 0 and shows "0:00".
            int dakika = (int)sure / 60;
            int saniye = (int)sure % 60;

            SureText.GetComponent<TextMesh>().text = dakika.ToString() + ":" + saniye.ToString("00");

            KazanilacakAltin = (int)sure;
        }

        // Below 11 s the display reads 0:10 or less.
        if (sure < 11 && animbool)
        {
            animbool = false;
            SureText.GetComponent<Animator>().enabled = true;
        }

        if (sure < 0 && SureBool)
        {
            BolumBitti();
        }
    }

    /// <summary>
    /// Stops counting and the animation before the call, so later frames neither re-trigger it nor
    /// change KazanilacakAltin.
    /// </summary>
    void BolumBitti()
    {
        SureBool = false;

        SureSay = false;

        SureText.GetComponent<Animator>().enabled = false;

        Yonetici1Script.Yonetici1.CarpismaVeSureSonuBolumuBitir();
    }

    /// <summary>
    /// Scene "16", for example, gets 151 s and HedefSayisi 26; a non-numeric scene name makes
    /// int.Parse throw.
    /// </summary>
    void SureAyarla ()
    {
        Sahne = SceneManager.GetActiveScene();

        int SahneInt = int.Parse(Sahne.name);

        if (SahneInt >= 1 && SahneInt <= 15)
        {
            sure = 76;
            HedefSayisi = 17;
        }
        else if(SahneInt >= 16 && SahneInt <= 50)
        {
            sure = 151;
            HedefSayisi = 26;
        }
        else if(SahneInt >= 51 && SahneInt <= 110)
        {
            sure = 211;
            HedefSayisi = 37;
        }
    }

    /// <summary>
    /// GetInt returns 0 when a key has never been saved.
    /// </summary>
    public void KayitlariKontrolEt()
    {
        EnemyKayit = PlayerPrefs.GetInt("EK", 0);
        PlayerKayit = PlayerPrefs.GetInt("PK", 0);
        HintPlusKayit = PlayerPrefs.GetInt("HPK", 0);


        SlowEnemyKontrolEt();

        SlowPlayerKontrolEt();

        HintPlusKontrolEt();

        ExtraButonMiktarYazdir();
    }

    public void PlayerYavaslatButonKapaAc()
    {
        StartCoroutine(PlayerBtnKapaAc());
    }

    /// <summary>
    /// The button is hidden at once so it cannot be pressed twice. The new count is saved before
    /// the 5 s wait, so it persists even if the scene ends first; the button comes back only if the
    /// count is still above 0.
    /// </summary>
    IEnumerator PlayerBtnKapaAc()
    {
        SlowPlayerObj.SetActive(false);

        PlayerKayit--;
        PlayerPrefs.SetInt("PK", PlayerKayit);

        yield return new WaitForSeconds(5f);

        SlowPlayerKontrolEt();
    }

    public void EnemyYavaslatButonKapaAc()
    {
        StartCoroutine(EnemyBtnKapaAc());
    }

    IEnumerator EnemyBtnKapaAc()
    {
        SlowEnemyObj.SetActive(false);

        EnemyKayit--;
        PlayerPrefs.SetInt("EK", EnemyKayit);

        yield return new WaitForSeconds(5f);

        SlowEnemyKontrolEt();
    }

    public void HintPlusButonKapaAc()
    {
        StartCoroutine(HintPlusBtnKapaAc());
    }

    /// <summary>
    /// Same sequence as the other helpers, but with a 15 s wait.
    /// </summary>
    IEnumerator HintPlusBtnKapaAc()
    {
        HintPlusObj.SetActive(false);

        HintPlusKayit--;
        PlayerPrefs.SetInt("HPK", HintPlusKayit);

        yield return new WaitForSeconds(15f);

        HintPlusKontrolEt();
    }

    

    /// <summary>
    /// The setter writes only while the backing field is false, so once true it stays true for this
    /// instance; setting true and then false leaves true.
    /// </summary>
    public bool _yolyerlestiBool
    {
        get
        {
            return YolYerlestiBool;
        }

        set
        {
            if (!YolYerlestiBool)
            {
                YolYerlestiBool = value;
            }
        }
    }

    /// <summary>
    /// Besides a positive count, this button needs scene number 15 or higher; on earlier scenes it
    /// stays hidden while its count is still shown.
    /// </summary>
    void SlowEnemyKontrolEt()
    {
        Sahne = SceneManager.GetActiveScene();

        int SahneInt = int.Parse(Sahne.name);

        if(EnemyKayit >0 && SahneInt>= 15)
        {
            SlowEnemyObj.SetActive(true);
        }
        else
        {
            SlowEnemyObj.SetActive(false);
        }

        ExtraButonMiktarYazdir();
    }

    void SlowPlayerKontrolEt()
    {
        if (PlayerKayit > 0)
        {
            SlowPlayerObj.SetActive(true);
        }
        else
        {
            SlowPlayerObj.SetActive(false);

        }

        ExtraButonMiktarYazdir();
    }

    void HintPlusKontrolEt()
    {
        if (HintPlusKayit > 0)
        {
            HintPlusObj.SetActive(true);
        }
        else
        {
            HintPlusObj.SetActive(false);
        }

        ExtraButonMiktarYazdir();
    }

    /// <summary>
    /// Called by each check method, so the displayed counts follow every decrement.
    /// </summary>
    void ExtraButonMiktarYazdir()
    {
        SlowEnemyMiktar.GetComponent<TextMesh>().text = EnemyKayit.ToString();

        SlowPlayerMiktar.GetComponent<TextMesh>().text = PlayerKayit.ToString();

        HintPlusMiktar.GetComponent<TextMesh>().text = HintPlusKayit.ToString();
    }

    /// <summary>
    /// Relies on Sahne having been set in SureAyarla during Awake.
    /// </summary>
    void DiliAyarla()
    {
        SlowEnemyText.text = DilScript.Dil.SlowEnemyS;

        SlowPlayerText.text = DilScript.Dil.SlowPlayerS;

        LevelNameText.text = DilScript.Dil.LevelS + " " + YaziRenkScript.SariRenk(Sahne.name);

        HintPlusText.text = DilScript.Dil.HintPlusS;

        PauseText.text = DilScript.Dil.PauseS;

        StartText.text = DilScript.Dil.StartS;

        HintText.text = DilScript.Dil.HintS;
    }
}
