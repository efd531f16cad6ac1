using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds shop prices for the whole session because the object survives scene loads. Only the first
/// instance is kept.
/// </summary>
public class YokOlmazKontrolScript : MonoBehaviour
{

    #region Singleton

    //Nesnemizi belirledik
    public static YokOlmazKontrolScript Control = null;

    #endregion

    #region Oyundan gelen scriptlerden belli değişkenlerin özelliklerini değiştiren bir fonksiyon

    //Değişkenleri belirledik
    private Scene OynananSahne;
    /// <summary>
    /// The default prices are 400, 300 and 650. Changes made through the properties last only as
    /// long as the object does.
    /// </summary>
    private int EnemyFiyat = 400;
    private int PlayerFiyat = 300;
    private int HintPlusFiyat = 650;

    //Single nesneyi ikinci kez kopyalamamayı sağlayan bir fonksiyon
    private void Awake()
    {
        TekYap();
    }

    //Tek bir nesne olmasını sağladık
    private void TekYap()
    {
        if (Control == null)
        {
            Control = this;
        }
        else
        {
            if (Control != this)
            {
                Destroy(this.gameObject);
            }
        }
        DontDestroyOnLoad(this.gameObject);
    }

    //Düşmanın satın alımı ücretini değiştirir
    public int _enemyFiyat
    {
        get { return EnemyFiyat; }
        set { EnemyFiyat = value; }
    }

    //Oyuncunu satın alımı ücretini değiştirir
    public int _playerFiyat
    {
        get { return PlayerFiyat; }
        set { PlayerFiyat = value; }
    }

    //Hint Plusın satın alımı ücretini değiştirir
    public int _hintplusFiyat
    {
        get { return HintPlusFiyat; }
        set { HintPlusFiyat = value; }
    }

    #endregion
}
