/*
 * Shows how many pieces of each of three road kinds remain, in up to three groups. The lists are
 * filled in the Inspector. Start picks groups by scene number (1–18: group 1; 19–56: groups 1 and
 * 2; 57–110: all three) and writes each list's count into its text, hiding the text when the list
 * is empty. Each public *Sil method removes the first entry of one list and rewrites only that
 * group's texts. Only the list lengths matter; removed objects are not destroyed here.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Yonetici4Script : MonoBehaviour
{
    public static Yonetici4Script Yonetici4;

    private Scene Sahne;
    private int SahneInt;

    [SerializeField]
    private GameObject DuzYolText;

    [SerializeField]
    private GameObject RampaYolText;

    [SerializeField]
    private GameObject KavsakYolText;

    [SerializeField]
    private GameObject DuzYol2Text;

    [SerializeField]
    private GameObject RampaYol2Text;

    [SerializeField]
    private GameObject KavsakYol2Text;

    [SerializeField]
    private GameObject DuzYol3Text;

    [SerializeField]
    private GameObject RampaYol3Text;

    [SerializeField]
    private GameObject KavsakYol3Text;

    /// <summary>
    /// Only Count and RemoveAt are used on these lists, so each entry stands for one remaining
    /// piece.
    /// </summary>
    [SerializeField]
    private List<GameObject> DuzYolList = new List<GameObject>();

    [SerializeField]
    private List<GameObject> RampaYolList = new List<GameObject>();

    [SerializeField]
    private List<GameObject> KavsakYolList = new List<GameObject>();

    [SerializeField]
    private List<GameObject> DuzYol2List = new List<GameObject>();

    [SerializeField]
    private List<GameObject> RampaYol2List = new List<GameObject>();

    [SerializeField]
    private List<GameObject> KavsakYol2List = new List<GameObject>();

    [SerializeField]
    private List<GameObject> DuzYol3List = new List<GameObject>();

    [SerializeField]
    private List<GameObject> RampaYol3List = new List<GameObject>();

    [SerializeField]
    private List<GameObject> KavsakYol3List = new List<GameObject>();

    private void Awake()
    {
        Yonetici4 = this;
    }

    void Start()
    {
        SahneyeGoreYolSayisiYazdir();
    }

    void SahneyeGoreYolSayisiYazdir()
    {
        Sahne = SceneManager.GetActiveScene();

        // int.Parse throws on a non-numeric scene name. Outside 1–110 no group is written and the
        // texts keep their scene values.
        SahneInt = int.Parse(Sahne.name);

        if(SahneInt >= 1 && SahneInt <= 18)
        {
            Yol1SayiYazdir();
        }
        else if(SahneInt >= 19 && SahneInt <= 56)
        {
            Yol1SayiYazdir();

            Yol2SayiYazdir();
        }
        else if(SahneInt >= 57 && SahneInt <= 110)
        {
            Yol1SayiYazdir();

            Yol2SayiYazdir();

            Yol3SayiYazdir();
        }
    }



    /// <summary>
    /// Hiding is one-way: when a count reaches 0 the text is deactivated and nothing here
    /// reactivates it. A count of 2 shows "2", then "1", and is hidden at 0.
    /// </summary>
    void Yol1SayiYazdir()
    {

        if (DuzYolList.Count > 0)
        {
            DuzYolText.GetComponent<TextMesh>().text = DuzYolList.Count.ToString();
        }
        else
        {
            DuzYolText.SetActive(false);
        }

       

        if (RampaYolList.Count > 0)
        {
            RampaYolText.GetComponent<TextMesh>().text = RampaYolList.Count.ToString();
        }
        else
        {
            RampaYolText.SetActive(false);
        }

        

        if (KavsakYolList.Count > 0)
        {
            KavsakYolText.GetComponent<TextMesh>().text = KavsakYolList.Count.ToString();
        }
        else
        {
            KavsakYolText.SetActive(false);
        }

    }

    /// <summary>
    /// The list must not be empty; RemoveAt(0) throws ArgumentOutOfRangeException otherwise.
    /// </summary>
    public void DuzYolSil()
    {
        DuzYolList.RemoveAt(0);

        Yol1SayiYazdir();
    }

    public void RampaYolSil()
    {
        RampaYolList.RemoveAt(0);

        Yol1SayiYazdir();
    }

    public void KavsakYolSil()
    {
        KavsakYolList.RemoveAt(0);

        Yol1SayiYazdir();
    }



    /// <summary>
    /// Same rule as Yol1SayiYazdir, applied to the group 2 lists and texts.
    /// </summary>
    void Yol2SayiYazdir()
    {

        if (DuzYol2List.Count > 0)
        {
            DuzYol2Text.GetComponent<TextMesh>().text = DuzYol2List.Count.ToString();
        }
        else
        {
            DuzYol2Text.SetActive(false);
        }



        if (RampaYol2List.Count > 0)
        {
            RampaYol2Text.GetComponent<TextMesh>().text = RampaYol2List.Count.ToString();
        }
        else
        {
            RampaYol2Text.SetActive(false);
        }



        if (KavsakYol2List.Count > 0)
        {
            KavsakYol2Text.GetComponent<TextMesh>().text = KavsakYol2List.Count.ToString();
        }
        else
        {
            KavsakYol2Text.SetActive(false);
        }

    }

    /// <summary>
    /// Needs a non-empty DuzYol2List; refreshes only group 2.
    /// </summary>
    public void DuzYol2Sil()
    {
        DuzYol2List.RemoveAt(0);

        Yol2SayiYazdir();
    }

    public void RampaYol2Sil()
    {
        RampaYol2List.RemoveAt(0);

        Yol2SayiYazdir();
    }

    public void KavsakYol2Sil()
    {
        KavsakYol2List.RemoveAt(0);

        Yol2SayiYazdir();
    }

    

    /// <summary>
    /// Same rule as Yol1SayiYazdir, applied to the group 3 lists and texts.
    /// </summary>
    void Yol3SayiYazdir()
    {

        if (DuzYol3List.Count > 0)
        {
            DuzYol3Text.GetComponent<TextMesh>().text = DuzYol3List.Count.ToString();
        }
        else
        {
            DuzYol3Text.SetActive(false);
        }



        if (RampaYol3List.Count > 0)
        {
            RampaYol3Text.GetComponent<TextMesh>().text = RampaYol3List.Count.ToString();
        }
        else
        {
            RampaYol3Text.SetActive(false);
        }



        if (KavsakYol3List.Count > 0)
        {
            KavsakYol3Text.GetComponent<TextMesh>().text = KavsakYol3List.Count.ToString();
        }
        else
        {
            KavsakYol3Text.SetActive(false);
        }

    }

    /// <summary>
    /// Needs a non-empty DuzYol3List; refreshes only group 3.
    /// </summary>
    public void DuzYol3Sil()
    {
        DuzYol3List.RemoveAt(0);

        Yol3SayiYazdir();
    }

    public void RampaYol3Sil()
    {
        RampaYol3List.RemoveAt(0);

        Yol3SayiYazdir();
    }

    public void KavsakYol3Sil()
    {
        KavsakYol3List.RemoveAt(0);

        Yol3SayiYazdir();
    }

}
