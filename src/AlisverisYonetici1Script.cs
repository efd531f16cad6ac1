/*
 * Controls the shop screen layout: switching between the Balls and Extras pages, cycling through
 * the ball tier groups and writing localized labels. Every layout change ends with TextDiziTopla,
 * which re-collects the tagged buy and select texts and rewrites all labels from DilScript. Tier
 * changes and opening the Balls page also call TopAnimScript.FloatBelirle, so the spinning balls
 * are re-collected with new speeds. Start opens the Balls page on the first tier.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class AlisverisYonetici1Script : MonoBehaviour
{
    public static AlisverisYonetici1Script alisverisYonetici1;
    [SerializeField] TextMesh AltinText;
    [SerializeField] GameObject Balls;
    [SerializeField] GameObject Extras;
    [SerializeField] GameObject DegistirObj;

    [SerializeField] TextMesh MainMenuText;
    [SerializeField] TextMesh BallsText;
    [SerializeField] TextMesh EkstrasText;
    [SerializeField] TextMesh SlowEnemyText;
    [SerializeField] TextMesh SlowPlayerText;
    [SerializeField] TextMesh HintPlusText;
    [SerializeField] TextMesh DegistirText;

    /// <summary>
    /// These are filled at run time by tag; TextDiziTopla overwrites any Inspector values.
    /// </summary>
    [SerializeField] GameObject[] BuyTextObject;
    [SerializeField] GameObject[] SelectTextObject;

    /// <summary>
    /// Holds the tier groups of balls. KademeDegistir expects at least 8 entries, and only the
    /// first 8 take part in its cycle.
    /// </summary>
    [SerializeField] GameObject[] TopKademeListesi;

    void Awake()
    {
        alisverisYonetici1 = this; 
    }
    
    void Start()
    {
        Balls.SetActive(true);
        Extras.SetActive(false);

        TopKademeleriKapa();

        TextDiziTopla();
    }

    /// <summary>
    /// Shows the localized gold label in orange, followed by the current balance.
    /// </summary>
    public void ParayiYazdir(){
        AltinText.text = YaziRenkScript.TuruncuRenk(DilScript.Dil.GoldS) + " " + ParaDeposuScript.para.ToplamParaMiktari.ToString();
    }

    public void BallsAc(){
        Balls.SetActive(true);
        Extras.SetActive(false);
        DegistirObj.SetActive(true);

        TopKademeleriKapa();

        TopAnimScript.topanim.FloatBelirle();
        TextDiziTopla();
    }
    public void ExtrasAc(){
        Balls.SetActive(false);
        Extras.SetActive(true);
        DegistirObj.SetActive(false);

        TextDiziTopla();
    }

    private void TextDiziTopla(){
        // FindGameObjectsWithTag returns only active objects. This must therefore run after pages
        // or tiers are switched, so the newly shown texts are found and translated.
        BuyTextObject = GameObject.FindGameObjectsWithTag("satinaltext");
        SelectTextObject = GameObject.FindGameObjectsWithTag ("sectext");

        DiliYazdir();
    }

    private void DiliYazdir(){
        MainMenuText.text = DilScript.Dil.MainMenuS;
        BallsText.text = DilScript.Dil.BallsS;
        EkstrasText.text = DilScript.Dil.EkstrasS;
        SlowEnemyText.text = DilScript.Dil.SlowEnemyS;
        SlowPlayerText.text = DilScript.Dil.SlowPlayerS;
        HintPlusText.text = DilScript.Dil.HintPlusS;
        DegistirText.text = DilScript.Dil.DegistirS;

        for (int i = 0; i < BuyTextObject.Length; i++)
        {
            BuyTextObject[i].GetComponent<TextMesh>().text = DilScript.Dil.BuyS;
        }
        for (int i = 0; i < SelectTextObject.Length; i++)
        {
            SelectTextObject[i].GetComponent<TextMesh>().text = DilScript.Dil.SelectS;
        }

    }

    /// <summary>
    /// Leaves only the first tier visible and hides every entry after it, however many there are.
    /// </summary>
    private void TopKademeleriKapa(){
        TopKademeListesi[0].SetActive(true);

        for (int i = 1; i < TopKademeListesi.Length; i++)
        {
            TopKademeListesi[i].SetActive(false);
        }
    }

    public void KademeDegistir(){
        // Moves to the next tier and wraps from 7 back to 0. If no tier among the first 8 is
        // active, no tier changes, but the ball speeds and labels are still refreshed.
        if (TopKademeListesi[0].activeInHierarchy)
        {
            TopKademeListesi[0].SetActive(false);
            TopKademeListesi[1].SetActive(true);
        }else if (TopKademeListesi[1].activeInHierarchy){
            TopKademeListesi[1].SetActive(false);
            TopKademeListesi[2].SetActive(true);
        }else if (TopKademeListesi[2].activeInHierarchy){
            TopKademeListesi[2].SetActive(false);
            TopKademeListesi[3].SetActive(true);
        }else if (TopKademeListesi[3].activeInHierarchy){
            TopKademeListesi[3].SetActive(false);
            TopKademeListesi[4].SetActive(true);
        }else if (TopKademeListesi[4].activeInHierarchy){
            TopKademeListesi[4].SetActive(false);
            TopKademeListesi[5].SetActive(true);
        }else if (TopKademeListesi[5].activeInHierarchy){
            TopKademeListesi[5].SetActive(false);
            TopKademeListesi[6].SetActive(true);
        }else if (TopKademeListesi[6].activeInHierarchy){
            TopKademeListesi[6].SetActive(false);
            TopKademeListesi[7].SetActive(true);
        }else if (TopKademeListesi[7].activeInHierarchy){
            TopKademeListesi[7].SetActive(false);
            TopKademeListesi[0].SetActive(true);
        }

        TopAnimScript.topanim.FloatBelirle();
        TextDiziTopla();
    }

}
