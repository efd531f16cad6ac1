/*
 * Each public method takes no arguments and forwards to one panel-closing call on another script's
 * static instance.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class NesneKapamaSciprt : MonoBehaviour
{
    public void LSPKapa(){
        MMButPanelKontrolScript.MMButPanel.LSPKapa();
    }
    public void BPKapa(){
        BankaScript.Banka.BankaPanelDeactive();
    }

    public void UPKapa(){
        UyariScript.Uyari.UyariPanelDeactive();
    }

     public void OPKapa(){
        MMButPanelKontrolScript.MMButPanel.OptionPanelDeactive();
    }
    public void GSPKapa(){
        UyariScript.Uyari.GSPDeactive();
    }
}
