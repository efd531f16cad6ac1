/*
 * Sets up one level-select button from a saved PlayerPrefs integer whose key is this GameObject's
 * name: 0 means locked, 1 open but unplayed, and 2 to 4 finished with one to three stars. Start
 * runs the setup once, so the button shows only the progress saved before the scene opened. The
 * object named "1" is interactable in every state and only has its stars switched. Every other
 * button also gets a random label colour, its name as label text, and the localized lock word from
 * DilScript when locked. A saved value outside 0 to 4 leaves the button and stars as they were set
 * in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class LSBKontrolScript : MonoBehaviour
{
    #region Nesneler

    /// <summary>
    /// The number of stars shown is the saved value minus one, so a value of 3 turns on Yildiz1 and
    /// Yildiz2 and hides Yildiz3.
    /// </summary>
    [SerializeField] private GameObject Yildiz1, Yildiz2, Yildiz3; //Yıldız nesneleri

    /// <summary>
    /// It must carry a Text component, because its colour, text and font size are set through
    /// GetComponent&lt;Text&gt;.
    /// </summary>
    [SerializeField] private GameObject BolumAdText;//Bölüm ad yazısı

    #endregion

    /// <summary>
    /// The saved value is read only here, so a change made while this scene is open appears only
    /// after the scene reloads.
    /// </summary>
    void Start()
    {
        //Butonları bölüm durumlarına göre aktif yada deaktif eden fonksiyon
        ButonlariAyarla();
    }

    //Butonları bölüm açık veya kapalı durumuna göre aktif yada deaktif eden fonksiyon
    private void ButonlariAyarla()
    {
        //Eğer button eğitim bölümü ise
        if (this.gameObject.name == "1")
        {
            //Eğitim bölümü kapalıysa
            if (PlayerPrefs.GetInt(this.gameObject.name) == 0)
            {
                this.GetComponent<Button>().interactable = true;
                // PlayerPrefs.GetInt returns 0 for a key that was never saved, so the first level
                // with no progress lands here and stays clickable.
                Yildiz1.SetActive(false); Yildiz2.SetActive(false); Yildiz3.SetActive(false);
            }

            //Eğitim bölümü açık ama oynanılmadıysa
            if (PlayerPrefs.GetInt(this.gameObject.name) == 1)
            {
                this.GetComponent<Button>().interactable = true;
                Yildiz1.SetActive(false); Yildiz2.SetActive(false); Yildiz3.SetActive(false);
            }

            //Eğitim bölümü 1 yıldızla bitirildiyse
            if (PlayerPrefs.GetInt(this.gameObject.name) == 2)
            {
                this.GetComponent<Button>().interactable = true;
                Yildiz1.SetActive(true); Yildiz2.SetActive(false); Yildiz3.SetActive(false);
            }

            //Eğitim bölümü 2 yıldızla bitirildiyse
            if (PlayerPrefs.GetInt(this.gameObject.name) == 3)
            {
                this.GetComponent<Button>().interactable = true;
                Yildiz1.SetActive(true); Yildiz2.SetActive(true); Yildiz3.SetActive(false);
            }

            //Eğitim bölümü 3 yıldızla bitirildiyse
            if (PlayerPrefs.GetInt(this.gameObject.name) == 4)
            {
                this.GetComponent<Button>().interactable = true;
                Yildiz1.SetActive(true); Yildiz2.SetActive(true); Yildiz3.SetActive(true);
            }
        }

        //Eğer button eğitim bölümü değilse
        else
        {
            //Ad yazısının rengini rastgele ayarlıyoruz
            BolumAdText.GetComponent<Text>().color = new Color(Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f), Random.Range(0.5f, 1.0f));

            //Bölüm kapalıysa
            if (PlayerPrefs.GetInt(this.gameObject.name) == 0)
            {
                // A locked level cannot be clicked, and its label holds the level name, a line
                // break and the lock word, at size 50 instead of the 70 used for the open states.
                this.GetComponent<Button>().interactable = false;
                BolumAdText.SetActive(true);
                BolumAdText.GetComponent<Text>().text = this.gameObject.name + "\n " + DilScript.Dil.LockS;
                BolumAdText.GetComponent<Text>().fontSize = 50;
                Yildiz1.SetActive(false); Yildiz2.SetActive(false); Yildiz3.SetActive(false);
            }

            //Bölüm açık ama oynanılmadıysa
            if (PlayerPrefs.GetInt(this.gameObject.name) == 1)
            {
                // From here on the branches differ only in which stars are active, because the
                // value is read once per check and only one branch can match it.
                this.GetComponent<Button>().interactable = true;
                BolumAdText.SetActive(true);
                BolumAdText.GetComponent<Text>().text = this.gameObject.name;
                BolumAdText.GetComponent<Text>().fontSize = 70;
                Yildiz1.SetActive(false); Yildiz2.SetActive(false); Yildiz3.SetActive(false);
            }

            //Bölüm 1 yıldızla bitirildiyse
            if (PlayerPrefs.GetInt(this.gameObject.name) == 2)
            {
                this.GetComponent<Button>().interactable = true;
                BolumAdText.SetActive(true);
                BolumAdText.GetComponent<Text>().text = this.gameObject.name;
                BolumAdText.GetComponent<Text>().fontSize = 70;
                Yildiz1.SetActive(true); Yildiz2.SetActive(false); Yildiz3.SetActive(false);
            }

            //Bölüm 2 yıldızla bitirildiyse
            if (PlayerPrefs.GetInt(this.gameObject.name) == 3)
            {
                this.GetComponent<Button>().interactable = true;
                BolumAdText.SetActive(true);
                BolumAdText.GetComponent<Text>().text = this.gameObject.name;
                BolumAdText.GetComponent<Text>().fontSize = 70;
                Yildiz1.SetActive(true); Yildiz2.SetActive(true); Yildiz3.SetActive(false);
            }

            //Bölüm 3 yıldızla bitirildiyse
            if (PlayerPrefs.GetInt(this.gameObject.name) == 4)
            {
                // A saved value of 4 is the highest state handled, with all three stars active.
                this.GetComponent<Button>().interactable = true;
                BolumAdText.SetActive(true);
                BolumAdText.GetComponent<Text>().text = this.gameObject.name;
                BolumAdText.GetComponent<Text>().fontSize = 70;
                Yildiz1.SetActive(true); Yildiz2.SetActive(true); Yildiz3.SetActive(true);
            }
        }
    }
}
