/*
 * Resets the time scale on start and gives the title text a new random color about every half
 * second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MMYonetici1Script : MonoBehaviour {

    [SerializeField]
    Text GameNameText;
    bool basla = true;

    void Start () {
        Time.timeScale = 1;
    }

	void Update () {
        // A coroutine starts every frame, but while one is waiting the basla flag makes each new
        // one return at once, so the color changes once per 0.5 s wait.
        StartCoroutine(yaziRengiDegistir());
    }

    IEnumerator yaziRengiDegistir()
    {
        if (basla)
        {
            basla = false;
            GameNameText.color = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));
            yield return new WaitForSeconds(0.5f);
            basla = true;
        }
    }
}
