/*
 * Waits a number of real seconds, checked once per frame, so it keeps counting while
 * Time.timeScale is 0. A zero or negative time ends at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



    public class YeniCoroutine 
    {
        public static IEnumerator GercekZamaniBekle(float zaman)
        {
            float baslangic = Time.realtimeSinceStartup;
 
            while(Time.realtimeSinceStartup < baslangic + zaman)
                yield return null;
        } 
    }
