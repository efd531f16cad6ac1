/*
 * Runs the ball shop and the extras shop. Ball ownership and extras counts live in PlayerPrefs,
 * the gold balance lives in ParaDeposuScript, and extras prices live on
 * YokOlmazKontrolScript.Control. Each purchase checks the balance, writes the new state, spends
 * the gold and then redraws the affected buttons and texts from the stored values. When gold is
 * short, the missing amount is shown in green before the localized warning text on the warning
 * panel. Awake publishes the instance so click handlers can reach it.
 */
using UnityEngine;

public class AlisverisScript : MonoBehaviour
{
    public static AlisverisScript Alisveris ;

    /// <summary>
    /// Every ball costs this same amount; FiyatlariYazdir writes it to all the price texts.
    /// </summary>
    private int TopFiyat = 3250;

    /// <summary>
    /// This array, TopSecButArray and TopAlButArray are indexed by ball number minus one. Each
    /// needs at least 80 entries, since KayitlariCek walks balls 1 to 80.
    /// </summary>
    [SerializeField] private GameObject[] TopFiyatTextArray;
    [SerializeField] private GameObject[] TopSecButArray;
    [SerializeField] private GameObject[] TopAlButArray;
    /// <summary>
    /// In both extras arrays, index 0, 1 and 2 map to the enemy, player and hint-plus extras.
    /// </summary>
    [SerializeField] private GameObject[] EkstraFiyatTextArray;
    [SerializeField] private GameObject[] EkstraAdetTextArray;



    void Awake()
    {
        Alisveris = this;
    }

    void Start()
    {
        // Ownership buttons are set first, then the extras texts are filled from the current
        // prices and counts.
        KayitlariCek();

        EkstraKayitlariCek();

        FiyatlariYazdir();
    }

   

   private void FiyatlariYazdir(){
       
        for (int i = 0; i < TopFiyatTextArray.Length; i++)
        {
            TopFiyatTextArray[i].GetComponent<TextMesh>().text = TopFiyat.ToString();
        }

    }

    /// <summary>
    /// Only a TopNo from 1 to 80 enters the purchase branch, which stores key TopNo followed by PL
    /// as 1. The buttons are refreshed whether or not the purchase went through.
    /// </summary>
    public void TopSatinAl(int TopNo){
        for (int i = 1; i < 81; i++)
        {
            if (TopNo == i)
            {
                if (ParaDeposuScript.para.ToplamParaMiktari >= TopFiyat )
                {
                    PlayerPrefs.SetInt(TopNo.ToString() + "PL" , 1);
                    ParaDeposuScript.para.ParaHarca(TopFiyat);
                }else{
                    // With 3000 gold and a price of 3250, KalanPara is 250, so the panel reads a
                    // green 250 followed by the warning text.
                    int KalanPara = KalanParaHesapla(ParaDeposuScript.para.ToplamParaMiktari , TopFiyat);
                    string YazilacakString = YazilacakYazi(YaziRenkScript.YesilRenk(KalanPara.ToString()) , DilScript.Dil.AltinUyariYazisi);
                    UyariScript.Uyari.UyariPanelAc(1 , YazilacakString);

                }
            }
        }
        KayitlariCek();
    }

    private void KayitlariCek(){

        for (int i = 1; i < 81; i++)
        {
            int PlayerInt = PlayerPrefs.GetInt(i.ToString() + "PL");
            // A missing key also reads as 0, so unbought balls show their price and buy button.
            // Any stored value other than 0 or 1 leaves the three objects as they were.
            if (PlayerInt == 0)
            {
                TopFiyatTextArray[i-1].SetActive(true);
                TopSecButArray[i-1].SetActive(false);
                TopAlButArray[i-1].SetActive(true);
            }else if (PlayerInt == 1)
            {
                TopFiyatTextArray[i-1].SetActive(false);
                TopSecButArray[i-1].SetActive(true);
                TopAlButArray[i-1].SetActive(false);
            }
        }
    }
    public void TopSec(int TopNo){
        for (int i = 1; i < 81; i++)
        {
            if (TopNo == i)
            {
               
                // Stores the chosen ball number under SC and returns to the main menu; a number
                // outside 1 to 80 does nothing.
                PlayerPrefs.SetInt("SC" , i);

                GecisAnimasyon.Gecis.BolumAc("MM");
            }
        }


    }

    private void EkstraKayitlariCek(){
        EkstraFiyatlariYazdir();
        AdetYazdir();
    }
     public void EnemyEkstraAl(){
        // The spend uses the price read before it is raised. With a price of 100, the player pays
        // 100, the count rises by one and the next price becomes 125.
        if (ParaDeposuScript.para.ToplamParaMiktari >= YokOlmazKontrolScript.Control._enemyFiyat)
        {
            int enemyadet = PlayerPrefs.GetInt("EK" , 0);
            enemyadet++;

            PlayerPrefs.SetInt("EK" ,enemyadet);
            ParaDeposuScript.para.ParaHarca(YokOlmazKontrolScript.Control._enemyFiyat);
            YokOlmazKontrolScript.Control._enemyFiyat+=25;
            EkstraKayitlariCek();
        }
        else{
            int KalanPara = KalanParaHesapla(ParaDeposuScript.para.ToplamParaMiktari , YokOlmazKontrolScript.Control._enemyFiyat);
                    string YazilacakString = YazilacakYazi(YaziRenkScript.YesilRenk(KalanPara.ToString()) , DilScript.Dil.AltinUyariYazisi);
                    UyariScript.Uyari.UyariPanelAc(1 , YazilacakString);
        }


    }
    public void PlayerEkstraAl(){
        if (ParaDeposuScript.para.ToplamParaMiktari >= YokOlmazKontrolScript.Control._playerFiyat)
        {
            int playeradet = PlayerPrefs.GetInt("PK" , 0);
            playeradet++;

            PlayerPrefs.SetInt("PK" ,playeradet);
            ParaDeposuScript.para.ParaHarca(YokOlmazKontrolScript.Control._playerFiyat);
            YokOlmazKontrolScript.Control._playerFiyat+=25;
            EkstraKayitlariCek();
        }else{
            int KalanPara = KalanParaHesapla(ParaDeposuScript.para.ToplamParaMiktari , YokOlmazKontrolScript.Control._playerFiyat);
                    string YazilacakString = YazilacakYazi(YaziRenkScript.YesilRenk(KalanPara.ToString()) , DilScript.Dil.AltinUyariYazisi);
                    UyariScript.Uyari.UyariPanelAc(1 , YazilacakString);
        }

    }

    public void HintPlusEkstraAl(){
        if (ParaDeposuScript.para.ToplamParaMiktari >= YokOlmazKontrolScript.Control._hintplusFiyat)
        {
            int hintplusadet = PlayerPrefs.GetInt("HPK" , 0);
            hintplusadet++;

            PlayerPrefs.SetInt("HPK" ,hintplusadet);
            ParaDeposuScript.para.ParaHarca(YokOlmazKontrolScript.Control._hintplusFiyat);
            // Hint plus gets dearer by 50 per purchase, against 25 for each of the two slow-down
            // extras.
            YokOlmazKontrolScript.Control._hintplusFiyat+=50;
            EkstraKayitlariCek();
        }else{
            int KalanPara = KalanParaHesapla(ParaDeposuScript.para.ToplamParaMiktari , YokOlmazKontrolScript.Control._hintplusFiyat);
                    string YazilacakString = YazilacakYazi(YaziRenkScript.YesilRenk(KalanPara.ToString()) , DilScript.Dil.AltinUyariYazisi);
                    UyariScript.Uyari.UyariPanelAc(1 , YazilacakString);
        }

    }

    private void EkstraFiyatlariYazdir(){
        EkstraFiyatTextArray[0].GetComponent<TextMesh>().text = YokOlmazKontrolScript.Control._enemyFiyat.ToString();
        EkstraFiyatTextArray[1].GetComponent<TextMesh>().text = YokOlmazKontrolScript.Control._playerFiyat.ToString();
        EkstraFiyatTextArray[2].GetComponent<TextMesh>().text = YokOlmazKontrolScript.Control._hintplusFiyat.ToString();
    }

    private void AdetYazdir(){
        int GelenEnemyEkstra = PlayerPrefs.GetInt("EK" , 0);
        EkstraAdetTextArray[0].GetComponent<TextMesh>().text = GelenEnemyEkstra.ToString();

        int GelenPlayerEkstra = PlayerPrefs.GetInt("PK" , 0);
        EkstraAdetTextArray[1].GetComponent<TextMesh>().text = GelenPlayerEkstra.ToString();

        int GelenHintPlusEkstra = PlayerPrefs.GetInt("HPK" , 0);
        EkstraAdetTextArray[2].GetComponent<TextMesh>().text = GelenHintPlusEkstra.ToString();
    }

    private string YazilacakYazi(string kalanpara , string son){
        return kalanpara + " " + son;
    }

    private int KalanParaHesapla(int ToplamPara , int Fiyat){
        // The result is positive here, because it is only called when the price exceeds the
        // balance.
        return Fiyat - ToplamPara;
    }


    

}
