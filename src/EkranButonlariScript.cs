/*
 * Dispatches clicks on the game-screen buttons to start, pause, hint and slow-down actions, chosen
 * by this GameObject's name. Start plays no sound here. The slow-down and hint-plus buttons also
 * tell Yonetici2Script to update their button state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class EkranButonlariScript : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick (PointerEventData eventData){

        if (this.gameObject.name == ("Start")){

            GameSceneButKontrolScript.gameSceneButKontrolScript.OyunuBaslat();

        }

         // PauseBut plays the button sound itself.
         if (this.gameObject.name == ("Pause")){

            GameSceneButKontrolScript.gameSceneButKontrolScript.PauseBut();

        }


        if (this.gameObject.name == ("Hint")){

            SesScript.Ses.ButonSes();

             HintScript.Hint.HintGoster();

        }

         if (this.gameObject.name == ("HintPlus")){
             SesScript.Ses.ButonSes();

             Yonetici2Script.yonetici2.HintPlusButonKapaAc();
             
             HintPlusScript.HintPlus.HintPlusGoster();

        }
        if (this.gameObject.name == ("SlowEnemy")){

            SesScript.Ses.ButonSes();

            DusmaniYavaslat();

        }
        if (this.gameObject.name == ("SlowPlayer")){

            SesScript.Ses.ButonSes();

            OyuncuyuYavaslatr();

        }

    }

    /// <summary>
    /// Slows the player's ball through its own HiziDusur, then updates the matching button.
    /// </summary>
    private void OyuncuyuYavaslatr(){
        Top1HareketScript.Hareket.HiziDusur();
        Yonetici2Script.yonetici2.PlayerYavaslatButonKapaAc();

    }

    private void DusmaniYavaslat(){
        DusmanHareketScript.DusmanHareket.HiziDusur();
        Yonetici2Script.yonetici2.EnemyYavaslatButonKapaAc();
    }
}
