using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LSBYonetici1Script : MonoBehaviour
{

    //Ana menü buton yazısı
    [SerializeField] private Text MainMenuText;

    void Start()
    {
        //Diliyazdıran fonksiyonu çaldırdık
        DiliAyarla();
    }

    //Ana Menüye git butonu fonksiyonu
    public void MainMenuBut()
    {
        //Buton sesi çalar
        SesScript.Ses.ButonSes();

        //MM sahnesini geçiş animasyonu ile açar
        GecisAnimasyon.Gecis.BolumAc("MM");
    }

    //Bölüm açıcı buton fonksiyonu
    public void BolumAcBut(string bolumadi)
    {
        //Buton sesi çalar
        SesScript.Ses.ButonSes();

        //Verilen bölüm ismindeki bölümü geçiş animasyonu ile aç
        GecisAnimasyon.Gecis.BolumAc(bolumadi);
    }

    //Dilleri yazdıran fonksiyon
    private void DiliAyarla()
    {
        MainMenuText.text = DilScript.Dil.MainMenuS;
    }
}
