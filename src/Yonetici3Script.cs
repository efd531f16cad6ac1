/*
 * Counts the stars collected in one play of a level and, on a win, saves progress to PlayerPrefs.
 * YildizAyarla adds a star and activates the matching star objects here and in UyariScript's
 * panel; the first star also sets Yonetici2Script's gold latch. BolumSonu, called by
 * Yonetici1Script once the required balls arrive, unlocks the next scene's key and raises this
 * scene's key only on improvement. It adds only the newly gained stars to "ToplamYildiz" and then
 * calls KazandiBolumBitir.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Yonetici3Script : MonoBehaviour
{

    public static Yonetici3Script yonetici3;

    /// <summary>
    /// Stars collected in this play; Start resets it to 0.
    /// </summary>
    private int YildizSayisi;

    [SerializeField]
    private GameObject Yildiz1;

    [SerializeField]
    private GameObject Yildiz2;

    [SerializeField]
    private GameObject Yildiz3;

    private Scene Sahne;

    /// <summary>
    /// Star count saved for this scene, read once in Start; it is not re-read after BolumSonu
    /// writes a new value.
    /// </summary>
    private int BolumdenAlinanYildizlar;
    private int BolumdenAlinanYildizlarKayit;

    private int ToplamYildiz;
  

    private void Awake()
    {
        yonetici3 = this;
    }
    void Start()
    {
        YildizSayisi = 0;

        Yildiz1.SetActive(false);
        Yildiz2.SetActive(false);
        Yildiz3.SetActive(false);

        UyariScript.Uyari.YildizF1.SetActive(false);
        UyariScript.Uyari.YildizF2.SetActive(false);
        UyariScript.Uyari.YildizF3.SetActive(false);

        Sahne = SceneManager.GetActiveScene();

        // Offsetting by 1000001 keeps this key apart from the plain scene-number keys; scene "7"
        // uses key "1000008".
        BolumdenAlinanYildizlarKayit = int.Parse(Sahne.name) + 1000001;

        // Returns 0 if this scene has never saved a star count.
        BolumdenAlinanYildizlar = PlayerPrefs.GetInt(BolumdenAlinanYildizlarKayit.ToString());
    }

    /// <summary>
    /// Each call adds one star; counts above 3 match no branch, so the display stays at three
    /// stars.
    /// </summary>
    public void YildizAyarla()
    {
        YildizSayisi++;

        if (YildizSayisi == 1)
        {
            Yildiz1.SetActive(true);

            UyariScript.Uyari.YildizF1.SetActive(true);

            Yonetici2Script.yonetici2._yolyerlestiBool = true;
        }

        if (YildizSayisi == 2)
        {
            Yildiz1.SetActive(true);
            Yildiz2.SetActive(true);

            UyariScript.Uyari.YildizF1.SetActive(true);
            UyariScript.Uyari.YildizF2.SetActive(true);
        }

        if (YildizSayisi == 3)
        {
            Yildiz1.SetActive(true);
            Yildiz2.SetActive(true);
            Yildiz3.SetActive(true);

            UyariScript.Uyari.YildizF1.SetActive(true);
            UyariScript.Uyari.YildizF2.SetActive(true);
            UyariScript.Uyari.YildizF3.SetActive(true);
        }
    }

    public void BolumSonu()
    {
        // The next scene's key is set to 1 only when it holds 0 or 1; higher values stay. With
        // scene "4", key "5" at 0 becomes 1, and at 3 it stays 3.
        int SahneInt = int.Parse(Sahne.name) + 1;

        int DevaminSahneDurumu = PlayerPrefs.GetInt(SahneInt.ToString());

        if (DevaminSahneDurumu == 0 || DevaminSahneDurumu == 1)
        {
            PlayerPrefs.SetInt(SahneInt.ToString(), 1);
        }
        


        // This scene's own key stores stars + 1 (one star gives 2, three give 4) and only ever
        // rises, so replaying with fewer stars writes nothing here.
        if (YildizSayisi == 1 && PlayerPrefs.GetInt(Sahne.name) < 2)
        {
            PlayerPrefs.SetInt(Sahne.name, 2);

            // The total grows by the new star count minus the saved one; for example, saved 1 and
            // now 3 adds 2.
            if (BolumdenAlinanYildizlar == 0)
            {
                ToplamYildiz = PlayerPrefs.GetInt("ToplamYildiz");

                ToplamYildiz++;

                PlayerPrefs.SetInt("ToplamYildiz", ToplamYildiz);
            }

            PlayerPrefs.SetInt(BolumdenAlinanYildizlarKayit.ToString(), 1);
        }

        if (YildizSayisi == 2 && PlayerPrefs.GetInt(Sahne.name) < 3)
        {
            PlayerPrefs.SetInt(Sahne.name, 3);

            if (BolumdenAlinanYildizlar == 0)
            {
                ToplamYildiz = PlayerPrefs.GetInt("ToplamYildiz");

                ToplamYildiz = ToplamYildiz + 2;

                PlayerPrefs.SetInt("ToplamYildiz", ToplamYildiz);
            }

            if(BolumdenAlinanYildizlar == 1)
            {
                ToplamYildiz = PlayerPrefs.GetInt("ToplamYildiz");

                ToplamYildiz = ToplamYildiz +1;

                PlayerPrefs.SetInt("ToplamYildiz", ToplamYildiz);
            }

            PlayerPrefs.SetInt(BolumdenAlinanYildizlarKayit.ToString(), 2);
        }

        if (YildizSayisi == 3 && PlayerPrefs.GetInt(Sahne.name) < 4)
        {
            PlayerPrefs.SetInt(Sahne.name, 4);

            if (BolumdenAlinanYildizlar == 0)
            {
                ToplamYildiz = PlayerPrefs.GetInt("ToplamYildiz");

                ToplamYildiz = ToplamYildiz + 3;

                PlayerPrefs.SetInt("ToplamYildiz", ToplamYildiz);
            }

            if (BolumdenAlinanYildizlar == 1)
            {
                ToplamYildiz = PlayerPrefs.GetInt("ToplamYildiz");

                ToplamYildiz = ToplamYildiz + 2;

                PlayerPrefs.SetInt("ToplamYildiz", ToplamYildiz);
            }

            if(BolumdenAlinanYildizlar == 2)
            {
                ToplamYildiz = PlayerPrefs.GetInt("ToplamYildiz");

                ToplamYildiz++;

                PlayerPrefs.SetInt("ToplamYildiz", ToplamYildiz);
            }

            PlayerPrefs.SetInt(BolumdenAlinanYildizlarKayit.ToString(), 3);


        }

        // Reached whether or not any star branch ran.
        Yonetici1Script.Yonetici1.KazandiBolumBitir();

    }
}
