/*
 * Gathers the scene's hint slots and the current level's light objects when the scene starts, then
 * on each request plays one random open slot and one random light together for about two seconds.
 * Awake publishes the instance through the static field. Start reads the active scene and fills
 * the lists, so Yonetici2Script.yonetici2 must already be set by then.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public partial class HintPlusScript : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; it holds the most recently woken instance.
    /// </summary>
    public static HintPlusScript HintPlus;

    Scene Sahne;
    int SahneNameInt;
    GameObject HedefCopy;
    GameObject Isik1Copy, Isik2Copy, Isik3Copy;

    List<GameObject> HedeflerHintList = new List<GameObject>();
    List<GameObject> Y1IsiklarList = new List<GameObject>();
    List<GameObject> Y2IsiklarList = new List<GameObject>();
    List<GameObject> Y3IsiklarList = new List<GameObject>();

    void Awake()
    {
        HintPlus = this;
    }

    void Start()
    {
        Sahne = SceneManager.GetActiveScene();

        YolHedefleriTopla();
        IsikHedefleriTopla();
    }

    /// <summary>
    /// Lights an open slot (its collider still enabled) and one of this level's lights together.
    /// The button and the count of uses are Yonetici2Script's.
    /// </summary>
    public void HintPlusGoster()
    {
        // A slot counts as open while its BoxCollider is enabled; when none are open, nothing
        // plays.
        List<GameObject> AcikHedefler = HedeflerHintList.FindAll(h => h.GetComponent<BoxCollider>().enabled);

        List<GameObject> Isiklar = new List<GameObject>(Y1IsiklarList);
        Isiklar.AddRange(Y2IsiklarList);
        Isiklar.AddRange(Y3IsiklarList);

        if (AcikHedefler.Count > 0)
        {
            StartCoroutine(AnimAcKapa(AcikHedefler[Random.Range(0, AcikHedefler.Count)], Isiklar[Random.Range(0, Isiklar.Count)]));
        }
    }

    IEnumerator AnimAcKapa(GameObject obj, GameObject obj2)
    {
        obj.GetComponent<Animator>().enabled = true;
        obj2.GetComponent<Animator>().enabled = true;

        // Both animators are switched off after 2.02 seconds, so they stop on whatever pose they
        // have reached.
        yield return new WaitForSeconds(2.02f);
        obj.GetComponent<Animator>().enabled = false;
        obj2.GetComponent<Animator>().enabled = false;

    }

    void YolHedefleriTopla()
    {
        // The loop runs from 1 up to HedefSayisi minus one, so a HedefSayisi of 5 collects H1 to
        // H4.
        for (int i = 1; i < Yonetici2Script.yonetici2.HedefSayisi; i++)
        {
            HedefCopy = GameObject.Find("H" + i.ToString());

            HedeflerHintList.Add(HedefCopy);
        }
    }

    
    void IsikHedefleriTopla()
    {
        // The level number comes from the scene name, so a non-numeric name makes int.Parse throw.
        SahneNameInt = int.Parse(Sahne.name);

        // The ranges overlap and add up: level 20 collects Y1I1 to Y1I3 and Y2I1 to Y2I3, six
        // lights in all.
        if(SahneNameInt >= 1 && SahneNameInt <= 110)
        {
            for (int i = 1; i < 4; i++)
            {
                Isik1Copy = GameObject.Find("Y1I" + i.ToString());

                Y1IsiklarList.Add(Isik1Copy);
            }
        }

        if(SahneNameInt >= 19 && SahneNameInt <= 110)
        {
            for (int i = 1; i < 4; i++)
            {
                Isik2Copy = GameObject.Find("Y2I" + i.ToString());

                Y2IsiklarList.Add(Isik2Copy);
            }
        }

        if(SahneNameInt >= 57 && SahneNameInt <= 110)
        {
            for (int i = 1; i < 4; i++)
            {
                Isik3Copy = GameObject.Find("Y3I" + i.ToString());

                Y3IsiklarList.Add(Isik3Copy);
            }
        }
    }
}
