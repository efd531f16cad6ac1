/*
 * Returns to the main menu with the button sound when the object named MainMenu is clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class HelpYonetici1Script : MonoBehaviour , IPointerClickHandler
{
    
    public void OnPointerClick (PointerEventData eventData){

        if (this.gameObject.name == ("MainMenu")){
            SesScript.Ses.ButonSes();

            GecisAnimasyon.Gecis.BolumAc("MM");
        }
    }
}
