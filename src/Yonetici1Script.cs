/*
 * Handles how a level ends. Start collects objects by tag, hides the ones tagged "bombalar" and
 * clears three flags. Top1Ulasti, Top2Ulasti and Top3Ulasti each set one flag; BolumSonuKontrol
 * then calls Yonetici3Script.BolumSonu once every flag needed for the scene-number band is set,
 * and that method calls back KazandiBolumBitir. When Yonetici2Script runs out of time it calls
 * CarpismaVeSureSonuBolumuBitir, which reveals the bombs and throws the collected objects with
 * random impulses. Either way, BolumuBitir waits 1.5 s and then opens the end panel. Other scripts
 * reach this class through the static Yonetici1, which Awake assigns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Yonetici1Script : MonoBehaviour
{

    /// <summary>
    /// Assigned in Awake, so it refers to the instance whose Awake ran last.
    /// </summary>
    public static Yonetici1Script Yonetici1;

    private GameObject[] SinirlarDizi;

    private GameObject[] YollarDizi;

    private GameObject[] YazilarDizi;

    private GameObject[] Bombalar;

    /// <summary>
    /// Upper bound for each impulse axis; each axis draws from -DagitmaHizi to DagitmaHizi.
    /// </summary>
    [SerializeField]
    private float DagitmaHizi;

    /// <summary>
    /// These three flags only ever become true after Start resets them, so they record which balls
    /// have arrived at least once.
    /// </summary>
    private bool Top1UlastiBool;

    private bool Top2UlastiBool;

    private bool Top3UlastiBool;

    private Scene Sahne;


    private void Awake()
    {
        Yonetici1 = this;
    }

    void Start()
    {
        // Time.timeScale is global and persists across scene loads, so it is reset here; the
        // WaitForSeconds delays in this class scale with it.
        Time.timeScale = 1f;

        YollariToplaDizi();

        SinirlariTopla();

        YazilariTopla();

        // FindGameObjectsWithTag finds only active objects, so the bombs are gathered while they
        // are still active and then hidden until BombalariPatlat shows them.
        BombalariTopla();

        Top1UlastiBool = false;

        Top2UlastiBool = false;

        Top3UlastiBool = false;

        // The name is parsed as an integer level number in BolumSonuKontrol and is printed in the
        // end panel.
        Sahne = SceneManager.GetActiveScene();
    }

    void BombalariTopla()
    {
        Bombalar = GameObject.FindGameObjectsWithTag("bombalar");

        for (int i = 0; i < Bombalar.Length; i++)
        {
            Bombalar[i].SetActive(false);
        }
    }

    void SinirlariTopla()
    {
        SinirlarDizi = GameObject.FindGameObjectsWithTag("sinirlar");
    }

    void YollariToplaDizi()
    {
        YollarDizi = GameObject.FindGameObjectsWithTag("yollar");
    }

    void YazilariTopla()
    {
        YazilarDizi = GameObject.FindGameObjectsWithTag("yazilar");
    }

    

    /// <summary>
    /// Shows one bomb every 0.03 s and plays a sound for each, so 10 bombs take about 0.3 s; after
    /// that it scatters all collected objects.
    /// </summary>
    IEnumerator BombalariPatlat()
    {
        for (int i = 0;i<Bombalar.Length;i++)
        {
            SesScript.Ses.PatlamaSes();

            Bombalar[i].SetActive(true);

            yield return new WaitForSeconds(0.03f);
        }

        // The integer overload of Random.Range excludes the maximum, so k is 0 or 1, giving the
        // extra sound a 50% chance.
        int k = Random.Range(0, 2);
        if (k == 0)
        {
            SesScript.Ses.BuyukPatlamaSes();
        }

        SinirlariDagit();

        YollariDagit();

        YazilariDagit();
    }

    void SinirlariDagit()
    {
        for (int i =0;i<SinirlarDizi.Length; i++)
        {

            // A kinematic body ignores AddForce, so kinematic mode must be turned off before the
            // impulse.
            SinirlarDizi[i].GetComponent<Rigidbody>().isKinematic = false;
           
            // Each axis is drawn independently; with DagitmaHizi 5 a result might be (3.2, -4.1,
            // 0.7). Every tagged object needs a Rigidbody.
            SinirlarDizi[i].GetComponent<Rigidbody>().AddForce( new Vector3(Random.Range(-DagitmaHizi, DagitmaHizi), Random.Range(-DagitmaHizi, DagitmaHizi), Random.Range(-DagitmaHizi, DagitmaHizi)), ForceMode.Impulse);

        }
    }

    void YollariDagit()
    {
        for (int i = 0; i < YollarDizi.Length; i++)
        {
            YollarDizi[i].GetComponent<Rigidbody>().isKinematic = false;

            YollarDizi[i].GetComponent<Rigidbody>().AddForce(new Vector3(Random.Range(-DagitmaHizi, DagitmaHizi), Random.Range(-DagitmaHizi, DagitmaHizi), Random.Range(-DagitmaHizi, DagitmaHizi)), ForceMode.Impulse);
        }
    }

    void YazilariDagit()
    {
        for (int i = 0; i < YazilarDizi.Length; i++)
        {
            YazilarDizi[i].GetComponent<Rigidbody>().isKinematic = false;

            YazilarDizi[i].GetComponent<Rigidbody>().AddForce(new Vector3(Random.Range(-DagitmaHizi, DagitmaHizi), Random.Range(-DagitmaHizi, DagitmaHizi), Random.Range(-DagitmaHizi, DagitmaHizi)), ForceMode.Impulse);
        }
    }

    public void Top1Ulasti()
    {
        Top1UlastiBool = true;

        BolumSonuKontrol();
    }

    public void Top2Ulasti()
    {
        Top2UlastiBool = true;

        BolumSonuKontrol();
    }

    public void Top3Ulasti()
    {
        Top3UlastiBool = true;

        BolumSonuKontrol();
    }

   /// <summary>
   /// int.Parse throws if the scene name is not numeric. Scenes 1–18 need ball 1, 19–56 need balls
   /// 1 and 2, and 57–110 need all three; scene "20" with only ball 1 waits for Top2Ulasti. Outside
   /// 1–110 nothing happens.
   /// </summary>
   void BolumSonuKontrol()
    {
        int SahneInt = int.Parse(Sahne.name);

        if (SahneInt >=1 && SahneInt <= 18)
        {
            if (Top1UlastiBool)
            {
                Yonetici3Script.yonetici3.BolumSonu();
            }
        }
        else if(SahneInt >= 19 && SahneInt <= 56)
        {
            if(Top1UlastiBool && Top2UlastiBool)
            {
                Yonetici3Script.yonetici3.BolumSonu();
            }
        }
        else if(SahneInt >= 57 && SahneInt <= 110)
        {
            if (Top1UlastiBool && Top2UlastiBool && Top3UlastiBool)
            {
                Yonetici3Script.yonetici3.BolumSonu();
            }
        }
    }

    

    /// <summary>
    /// Both coroutines start in the same frame: the bombs appear while BolumuBitir counts its 1.5
    /// s.
    /// </summary>
    public void CarpismaVeSureSonuBolumuBitir()
    {
        StartCoroutine(BombalariPatlat());

        StartCoroutine(BolumuBitir(1));
    }

    public void KazandiBolumBitir()
    {
        StartCoroutine(BolumuBitir(0));
    }

    /// <summary>
    /// oyundurumu 0 is the won panel and 1 is the failed panel, as branched in OyunSonuPanelAc; no
    /// other value is passed.
    /// </summary>
    IEnumerator BolumuBitir(int oyundurumu)
    {
        yield return new WaitForSeconds(1.5f);

        OyunSonuPanelAc(oyundurumu);
    }

    /// <summary>
    /// On a win, the gold shown and paid is KazanilacakAltin only if Yonetici2Script's latch was
    /// set (Yonetici3Script sets it at the first star); otherwise 0. A loss opens panel type 2 and
    /// calls OyunsonuIntertitialGoster.
    /// </summary>
    void OyunSonuPanelAc(int OyunDurumu)
    {
        if (OyunDurumu == 0)
        {
            if (Yonetici2Script.yonetici2._yolyerlestiBool)
            {
                UyariScript.Uyari.GameScenePanelAc(
                    1,
                    YaziRenkScript.KirmiziRenk(DilScript.Dil.LevelS + " " + Sahne.name) + DilScript.Dil.CompletedS,
                    DilScript.Dil.GoldS + " " + YaziRenkScript.SariRenk(Yonetici2Script.yonetici2.KazanilacakAltin.ToString())
                );

                // The value is read 1.5 s after the win; Yonetici2Script keeps updating
                // KazanilacakAltin every frame while its SureSay is true.
                ParaDeposuScript.para.ParaEkle(Yonetici2Script.yonetici2.KazanilacakAltin, 0);

            }

            if (!Yonetici2Script.yonetici2._yolyerlestiBool)
            {
                UyariScript.Uyari.GameScenePanelAc(
                    1,
                    YaziRenkScript.KirmiziRenk(DilScript.Dil.LevelS + " " + Sahne.name) + DilScript.Dil.CompletedS,
                    DilScript.Dil.GoldS + " " + YaziRenkScript.SariRenk(0.ToString())
                );

                ParaDeposuScript.para.ParaEkle(0, 0);
            }

        }

        else if (OyunDurumu == 1)
        {
            UyariScript.Uyari.GameScenePanelAc(
                    2,
                    YaziRenkScript.TuruncuRenk(DilScript.Dil.LevelS + " " + Sahne.name) + DilScript.Dil.NonCompletedS,
                    null
                );

            ParaDeposuScript.para.OyunsonuIntertitialGoster();
        }
    }
}
