/*
 * Routes pointer clicks on shop-screen objects to shop actions by comparing this GameObject's name
 * against fixed names. Each button carries this same script, and its name alone decides the
 * action. Ball buttons are matched by number, while extras and tab buttons are matched by exact
 * name. Every matched action first plays the button sound. Clicks need an EventSystem and a
 * raycaster that can hit the object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class AlisverisEkranButonScript : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick (PointerEventData eventData){
    
        // Tries every ball number from 1 to 80. For a name such as Top12Sec only i = 12 matches,
        // so TopSec(12) runs once; a number outside this range matches nothing.
        for (int i = 1; i < 81; i++)
        {
            if (this.gameObject.name == ("Top"+ i.ToString() +"SatinAl"))
            {
                SesScript.Ses.ButonSes ();
                AlisverisScript.Alisveris.TopSatinAl (i);              
            }
            if (this.gameObject.name == ("Top" + i.ToString() + "Sec"))
            {
                SesScript.Ses.ButonSes ();
                AlisverisScript.Alisveris.TopSec (i);
            }
        }

        //KAPATMA

        if (this.gameObject.name == ("MainMenuBut"))
        {
            SesScript.Ses.ButonSes();
            GecisAnimasyon.Gecis.BolumAc("MM");

        }

        //EXTRAS SAYFASI

        if (this.gameObject.name == ("SSatinAl1"))
        {
            SesScript.Ses.ButonSes();
            AlisverisScript.Alisveris.EnemyEkstraAl();

        }
        if (this.gameObject.name == ("SSatinAl2"))
        {
            SesScript.Ses.ButonSes();
            AlisverisScript.Alisveris.PlayerEkstraAl();

        }
        if (this.gameObject.name == ("SSatinAl3"))
        {
            SesScript.Ses.ButonSes();
            AlisverisScript.Alisveris.HintPlusEkstraAl();

        }

        if (this.gameObject.name == ("BallsBut"))
        {
            SesScript.Ses.ButonSes();
            AlisverisYonetici1Script.alisverisYonetici1.BallsAc();

        }
        if (this.gameObject.name == ("ExtrasBut"))
        {
            SesScript.Ses.ButonSes();
            AlisverisYonetici1Script.alisverisYonetici1.ExtrasAc();

        }

        if (this.gameObject.name == ("DegistirBut"))
        {
            SesScript.Ses.ButonSes();
            AlisverisYonetici1Script.alisverisYonetici1.KademeDegistir();
        }


    }
}
