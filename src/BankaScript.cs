/*
 * Runs a shop panel selling four gold packs: each buy button plays a click sound and passes the
 * purchase to InAppManager, while outside code pushes price strings in through the FiyatNYazdir
 * methods. One instance persists across scenes via the static Banka field, and opening and closing
 * play Animator states.
 */
using UnityEngine;
using UnityEngine.UI;

public class BankaScript : MonoBehaviour
{

    /// <summary>
    /// Set by the first instance to wake; any later copy destroys itself in TekYap.
    /// </summary>
    public static BankaScript Banka;

    [SerializeField] GameObject BankaPanel;

    [SerializeField] Text BankCloseText,
    Gold1Text, Gold2Text, Gold3Text, Gold4Text,
    Fiyat1Text, Fiyat2Text, Fiyat3Text, Fiyat4Text;

    #region TEK

    void Awake()
    {
        TekYap();
    }

    void TekYap()
    {
        // A second copy brought in by a reloaded scene is removed so only one panel persists.
        if (Banka != null)
        {
            Destroy(gameObject);
        }
        else
        {
            Banka = this;
            DontDestroyOnLoad(gameObject);
        }
    }

    #endregion

    // Start is called before the first frame update
    void Start()
    {
        BankaPanel.SetActive(false);
        DiliYazdir();
    }

    public void GoldAl1250()
    {
        SesScript.Ses.ButonSes();
        InAppManager.Manager.SatinAl1250();
    }

    public void GoldAl3000()
    {
        SesScript.Ses.ButonSes();
        InAppManager.Manager.SatinAl3000();
    }

    public void GoldAl7500()
    {
        SesScript.Ses.ButonSes();
        InAppManager.Manager.SatinAl7500();
    }

    public void GoldAl18000()
    {
        SesScript.Ses.ButonSes();
        InAppManager.Manager.SatinAl18000();
    }

    public void Fiyat1Yazdir(string fiyat)
    {
        Fiyat1Text.text = fiyat;
    }

    public void Fiyat2Yazdir(string fiyat)
    {
        Fiyat2Text.text = fiyat;
    }

    public void Fiyat3Yazdir(string fiyat)
    {
        Fiyat3Text.text = fiyat;
    }

    public void Fiyat4Yazdir(string fiyat)
    {
        Fiyat4Text.text = fiyat;
    }

    public void BankaPanelAc()
    {
        BankaPanel.SetActive(true);
        BankaPanel.GetComponent<Animator>().Play("BPGir");
    }

    public void BankaPanelKapa()
    {
        SesScript.Ses.ButonSes();
        // Only plays the exit animation; the panel stays active until BankaPanelDeactive runs.
        BankaPanel.GetComponent<Animator>().Play("BPCik");
    }

    public void BankaPanelDeactive()
    {
        BankaPanel.SetActive(false);
    }

    public void DiliYazdir()
    {
        // Reads from DilScript.Dil, so that instance must exist before Start here; calling again
        // re-applies the labels.
        BankCloseText.text = DilScript.Dil.CloseS;

        // Pack amounts are fixed text joined with the localized word, giving "1250 " plus GoldS.
        Gold1Text.text = "1250 " + DilScript.Dil.GoldS;
        Gold2Text.text = "3000 " + DilScript.Dil.GoldS;
        Gold3Text.text = "7500 " + DilScript.Dil.GoldS;
        Gold4Text.text = "18000 " + DilScript.Dil.GoldS;

    }
}
