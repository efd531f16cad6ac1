using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Menu controller that unlocks difficulty tiers 2 and 3 from the saved star total; tier 2 needs 45
/// stars, tier 3 needs 150.
/// </summary>
public class MMYonetici2Script : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the most recently awakened instance, so with two in a scene it points at
    /// whichever woke last.
    /// </summary>
    public static MMYonetici2Script mMYonetici2;


    private int ToplamYildizSayisi; //toplamda oyuncunun kaç yıldisi var olduğunu tutugor

    //kademe sayfalarına geçmek için gerekli yıldız sayılarvr
    [SerializeField]
    private GameObject Kad2YildizSayisi; //Kademe 2 yı açmak için gereken yıldız sayısını yazmak için gerekli olan text objesi
    [SerializeField]
    private GameObject Kad2SelectBut; //kademe 2 yi açmak için gereken min. yıldız miktarına erişirken butonu açar kapatır
    [SerializeField]
    private GameObject Kad2KilitSprite; //kemdema iki döneme kadar kilitli o yüzden oyuncu sırf oraya erişmek istediğinde kilitli oldugunu anlarsın

    [SerializeField]
    private GameObject Kad3YildizSayisi; //devamı kademe 2 ile aynı
    [SerializeField]
    private GameObject Kad3SelectBut;
    [SerializeField]
    private GameObject Kad3KilitSprite;

    private void Awake()
    {
        mMYonetici2 = this;

    }
    // Start is called before the first frame update
    void Start()
    {
        YildizlariCek();
        KademeYildizlariniAyarla();
    }

    void YildizlariCek()//toplam yıldız sayısını çekmeyi sağlar
    {
        // A missing "ToplamYildiz" key reads as 0, so a fresh save shows every tier locked.
        ToplamYildizSayisi = PlayerPrefs.GetInt("ToplamYildiz");

    }
    void KademeYildizlariniAyarla() //çekilmiş olana değeri hangi kademenin hangi bölümlerine erişebieceğini hesaplayıp erişilebilinen yerleri açar erişilemeyenleri kapatır
    {

        // The threshold is inclusive: exactly 45 stars unlocks tier 2, and 44 shows "44/45".
        if (ToplamYildizSayisi<45)
        {
           Kad2SelectBut.GetComponent<Button>().interactable=false;
           Kad2SelectBut.GetComponentInChildren<Text>().color=Color.red;
           Kad2KilitSprite.SetActive(true);
           Kad2YildizSayisi.GetComponent<Text>().text=YaziRenkScript.TuruncuRenk(ToplamYildizSayisi.ToString()) + "/45";
        }
        else
        {
           Kad2SelectBut.GetComponent<Button>().interactable=true;
           Kad2SelectBut.GetComponentInChildren<Text>().color=Color.green; 
           Kad2KilitSprite.SetActive(false);
           // Once unlocked, the whole counter object is hidden instead of cleared, so its text
           // keeps whatever it held before.
           Kad2YildizSayisi.SetActive(false);
        }
        // Checked independently of tier 2; with 150 stars or more both tiers are open.
        if(ToplamYildizSayisi<150)
        {
            Kad3SelectBut.GetComponent<Button>().interactable=false;
            Kad3SelectBut.GetComponentInChildren<Text>().color=Color.red;
            Kad3KilitSprite.SetActive(true);
            Kad3YildizSayisi.GetComponent<Text>().text=YaziRenkScript.YesilRenk(ToplamYildizSayisi.ToString()) + "/150";
         }
         else
         {
            Kad3SelectBut.GetComponent<Button>().interactable=true;
            Kad3SelectBut.GetComponentInChildren<Text>().color=Color.green; 
            Kad3KilitSprite.SetActive(false);
            Kad3YildizSayisi.SetActive(false);
        }

    }


}
