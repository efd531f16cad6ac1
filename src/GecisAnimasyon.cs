/*
 * Plays a covering panel animation, loads a scene asynchronously while showing its progress on a
 * slider and a text, then plays a reveal animation and hides the panel. It is a scene-persistent
 * singleton, so the coroutines it starts keep running across the load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GecisAnimasyon : MonoBehaviour {

    public static GecisAnimasyon Gecis;
    
    [SerializeField]
    GameObject GecisPanel, SliderObj;
    [SerializeField]
    Animator GecisAnimator;
    [SerializeField]
    Slider slider;
    [SerializeField]
    Text ProgressText;

    private void Awake()
    {
        TekYap();
    }

    void TekYap () {
        if (Gecis != null) {
            Destroy(gameObject);
        }else {
            Gecis = this;
            DontDestroyOnLoad(gameObject);
        }
    }

    void Start(){
        GecisPanel.SetActive(false);
        SliderObj.SetActive(false);
    }
    public void BolumAc(string level) {
        StartCoroutine(OyunBasla(level));
    }
    /// <summary>
    /// GPKarar plays while YeniCoroutine.GercekZamaniBekle(1.1f) is awaited; only after that wait
    /// does the slider appear and loading begin.
    /// </summary>
    IEnumerator OyunBasla(string bolum) {
        GecisPanel.SetActive(true);
        GecisAnimator.Play("GPKarar");
        yield return StartCoroutine(YeniCoroutine.GercekZamaniBekle(1.1f));
        SliderObj.SetActive(true);
        StartCoroutine(LoadindBar(bolum));
    }
    IEnumerator LoadindBar(string scene) {
        AsyncOperation operation = SceneManager.LoadSceneAsync(scene);
        while (!operation.isDone)
        {
            // Async loads report at most 0.9 until the scene activates, so dividing by 0.9 makes
            // that read as full. For example, 0.45 becomes 0.5 and the text shows "50.0 %".
            float progress = Mathf.Clamp01(operation.progress / .9f);
            slider.value = progress;
            ProgressText.text = DilScript.Dil.LoadingS + " " + (progress * 100f).ToString("0.0") + " %";
            yield return null;
        }
        SliderObj.SetActive(false);
        GecisAnimator.Play("GPAydinlan");
        yield return StartCoroutine(YeniCoroutine.GercekZamaniBekle(1f));
        GecisPanel.SetActive(false);
    }
}
