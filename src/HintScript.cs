using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class HintScript : MonoBehaviour {
    public static HintScript Hint;

    Scene Sahne;
    GameObject HedefCopy;
    int SahneNameInt;
    GameObject HintBut;

    List<GameObject> HedeflerHintList = new List<GameObject>();

    private void Awake() {
        Hint = this;
    }

    void Start() {
        Sahne = SceneManager.GetActiveScene();

        HintBut = GameObject.Find("Hint");

        // Gather targets before closing filled ones, which relies on the list.
        HedefleriTopla();
        BaslangictaDoluHedefleriKapa();
    }


    void HedefleriTopla() {
        // Starts at 1 and stops before HedefSayisi, so with HedefSayisi 5 it looks up H1 to H4; a
        // missing object adds null.
        for (int i = 1; i < Yonetici2Script.yonetici2.HedefSayisi; i++) {
            HedefCopy = GameObject.Find("H" + i.ToString());
            HedeflerHintList.Add(HedefCopy);
        }
    }

    public void HintGoster() {
        // Open slots still have their collider enabled: the ones a level fills were closed at
        // start, and a road piece closes its own slot when it snaps.
        List<GameObject> AcikHedefler = HedeflerHintList.FindAll(h => h.GetComponent<BoxCollider>().enabled);

        if (AcikHedefler.Count > 0) {
            StartCoroutine(AnimAcKapa(AcikHedefler[Random.Range(0, AcikHedefler.Count)]));
        }
        StartCoroutine(HintButKapa());
    }
}
