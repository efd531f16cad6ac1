/*
 * Two coroutines, each switching something on or off, waiting a fixed time, then reversing the
 * change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class HintScript : MonoBehaviour {

    IEnumerator AnimAcKapa(GameObject obj){
        obj.GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(2.02f);
        obj.GetComponent<Animator>().enabled = false;
    }

    IEnumerator HintButKapa()
    {
        HintBut.SetActive(false);
        // If this is started again while waiting, each run re-enables HintBut on its own timer.
        yield return new WaitForSeconds(15f);
        HintBut.SetActive(true);
    }
}
