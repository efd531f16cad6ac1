/*
 * Holds the flag that lets movement begin and handles the start and pause buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameSceneButKontrolScript : MonoBehaviour
{
    public static GameSceneButKontrolScript gameSceneButKontrolScript;

    public bool HareketBaslasinBool ;

    Scene Sahne;

    void Awake()
    {
        gameSceneButKontrolScript = this;
    }


    void Start()
    {
        Sahne = SceneManager.GetActiveScene();

    }

    public void OyunuBaslat(){
        HareketBaslasinBool = true;
        Yonetici2Script.yonetici2.SureSay = false;

    }

    public void PauseBut(){
        SesScript.Ses.ButonSes ();
        // Stopping scaled time freezes physics and WaitForSeconds until timeScale is set above
        // zero again.
        Time.timeScale = 0;
        UyariScript.Uyari.GameScenePanelAc(0 , null , null);
    }
}
