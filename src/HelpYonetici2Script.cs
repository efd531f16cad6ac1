/*
 * Fills the help screen's menu label, five help paragraphs and four headings with the current
 * language's strings from DilScript, once at Start.
 */
using UnityEngine;

public class HelpYonetici2Script : MonoBehaviour
{
    [SerializeField] private TextMesh MainMenuText;

    [SerializeField] private TextMesh HelpYazi1Text;
    [SerializeField] private TextMesh HelpYazi2Text;
    [SerializeField] private TextMesh HelpYazi3Text;
    [SerializeField] private TextMesh HelpYazi4Text;
    [SerializeField] private TextMesh HelpYazi5Text;

    [SerializeField] private TextMesh Baslik1Text;
    [SerializeField] private TextMesh Baslik2Text;
    [SerializeField] private TextMesh Baslik3Text;
    [SerializeField] private TextMesh Baslik4Text;

    // Start is called before the first frame update
    void Start()
    {
       DiliYazdir();
    }

    /// <summary>
    /// Only Start calls this, so the texts keep whatever language was active when the screen
    /// started.
    /// </summary>
    private void DiliYazdir(){

        MainMenuText.text = DilScript.Dil.MainMenuS;

        HelpYazi1Text.text = DilScript.Dil.H1S;
        HelpYazi2Text.text = DilScript.Dil.H2S;
        HelpYazi3Text.text = DilScript.Dil.H3S;
        HelpYazi4Text.text = DilScript.Dil.H4S;
        HelpYazi5Text.text = DilScript.Dil.H5S;

        Baslik1Text.text = DilScript.Dil.HB1S;
        Baslik2Text.text = DilScript.Dil.HB2S;
        Baslik3Text.text = DilScript.Dil.HB3S;
        Baslik4Text.text = DilScript.Dil.HB4S;

    }
}
