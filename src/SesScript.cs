using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The single audio manager, kept across scenes. SesDeg and MuzikDeg come from PlayerPrefs, where 0
/// means on.
/// </summary>
public class SesScript : MonoBehaviour
{

    #region Nesneler

    //Muzik source nesnesi aldık
    [SerializeField] private AudioSource MuzikSource;

    //Buton ses source nesnesi aldık
    [SerializeField] private AudioSource ButonSesSource;

    //Uyarı ses source nesnesi aldık
    [SerializeField] private AudioSource UyarıSesSource;

    //Buton sesi klibi aldık
    [SerializeField] private AudioClip ButAC;

    //Uyarı sesi klibi aldık
    [SerializeField] private AudioClip UyariAC;

    //Alışveriş sesi klibi aldık
    [SerializeField] private AudioClip AlisverisAC;

    //Para kazanma sesi klibi aldık
    [SerializeField] private AudioClip ParaKazanmaAC;

    //Ana menü müziği aldık
    [SerializeField] private AudioClip MMMuzik;

    //Kademe 1 müziği
    [SerializeField] private AudioClip Kad1Muzik;

    //Kademe 2 müziği
    [SerializeField] private AudioClip Kad2Muzik;

    //Kademe 3 müziği
    [SerializeField] private AudioClip Kad3Muzik;

    //Kademe 4 müziği
    [SerializeField] private AudioClip Kad4Muzik;

    //Kademe 5 müziği
    [SerializeField] private AudioClip Kad5Muzik;

    //Patlama sesi klibi aldık
    [SerializeField] private AudioClip PatlamaAC;

    //Büyük patlama sesi klibi aldık
    [SerializeField] private AudioClip BuyukPatlamaAc;

    [HideInInspector]
    public int SesDeg; //Ses ayarının kaydı
    [HideInInspector]
    public int MuzikDeg; //Müzik ayarının kaydı

    #endregion

    //Bu scriptin nesnesini belirttik
    public static SesScript Ses;

    void Awake()
    {
        TekYap();
    }

    //Tek bir Ses nesnesi olmasını istediğimizden bunu yazdık
    private void TekYap()
    {
        if (Ses == null)
        {
            Ses = this;
        }
        else
        {
            if (Ses != this)
            {
                Destroy(this.gameObject);
            }
        }
        DontDestroyOnLoad(this.gameObject);
    }

    private void Start()
    {
        //Ses ayarını aldık
        SesAyar();

        //Müzik ayarını aldık
        MuzikAyar();

    }

    public void SesAyar()
    {
        //Ses ayarını aldık
        SesDeg = PlayerPrefs.GetInt("Ses");
    }

    /// <summary>
    /// A value of 0 unmutes the music and 1 mutes it. Any other value leaves the mute state as it
    /// is.
    /// </summary>
    public void MuzikAyar()
    {
        //Müzik ayarını aldık
        MuzikDeg = PlayerPrefs.GetInt("Muzik");

        //Eğer müzik ayarı 0 ise
        if (MuzikDeg == 0)
        {
            //Sesi ayarla
            MuzikSource.mute = false;
        }
        else if (MuzikDeg == 1)
        {
            MuzikSource.mute = true;
        }
    }

    //Müzik çalıştırır
    public void MuzikCal(AudioClip muzik)
    {
        MuzikSource.clip = muzik;

        // Play is only called when nothing is playing.
        if (!MuzikSource.isPlaying)
        {
            MuzikSource.Play();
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
    /// Build indices 0 to 7 play the menu music. Above 7, the scene name must be a whole number; it
    /// picks the tier music for levels 1 to 15, 16 to 50 and 51 to 110.
    /// </summary>
    private void AcilanSahne(Scene sahne, LoadSceneMode mod)
    {
        //Sahne bilgisini belirttik
        sahne = SceneManager.GetActiveScene();

        // Stays 0 for menu scenes, so none of the tier checks match.
        int ad = 0;

        //0 ile 7 arasındaki sahnelerde ana menü müziği çal
        if (sahne.buildIndex >= 0 && sahne.buildIndex <= 7)
        {
            MuzikCal(MMMuzik);
        }

        //Eğer ana menü müziğinden sonra açılan bir sahne ise
        if (sahne.buildIndex > 7)
        {
            //O sahnenin ismini sayı olarak aldık
            ad = int.Parse(sahne.name);
        }

        //Eğer 1 ve 15 arasında bir sahne ismi varsa
        if (ad >= 1 && ad <= 15)
        {
            //Kademe 1 müziği çal
            MuzikCal(Kad1Muzik);
        }

        //Eğer 16 ve 50 arasında bir sahne ismi varsa
        if (ad >= 16 && ad <= 50)
        {
            //Kademe 2 müziği çal
            MuzikCal(Kad2Muzik);
        }

        //Eğer 51 ile 110 arasında bir sahne ismi varsa
        if (ad >= 51 && ad <= 110)
        {
            //Kademe 3 müziği çal
            MuzikCal(Kad3Muzik);
        }


    }

    public void ButonSes()
    {
        //Eğer ses değeri uygunsa
        if (SesDeg == 0)
        {
            ButonSesSource.clip = ButAC;
            ButonSesSource.Play();
        }
    }

    public void UyariSes()
    {
        if (SesDeg == 0)
        {
            UyarıSesSource.clip = UyariAC;
            UyarıSesSource.Play();
        }
    }

    /// <summary>
    /// The shopping, coin and explosion effects share UyarıSesSource with the warning sound, so a
    /// new one replaces whichever is playing.
    /// </summary>
    public void AlisverisSes()
    {
        if (SesDeg == 0)
        {
            UyarıSesSource.clip = AlisverisAC;
            UyarıSesSource.Play();
        }
    }

    public void ParaKazanmaSes()
    {
        if (SesDeg == 0)
        {
            UyarıSesSource.clip = ParaKazanmaAC;
            UyarıSesSource.Play();
        }
    }

    public void PatlamaSes()
    {
        if (SesDeg == 0)
        {
            UyarıSesSource.clip = PatlamaAC;
            UyarıSesSource.Play();
        }
    }

    public void BuyukPatlamaSes()
    {
        if (SesDeg == 0)
        {
            UyarıSesSource.clip = BuyukPatlamaAc;
            UyarıSesSource.Play();
        }
    }
}
