/*
 * Handles ball 3's contacts. Entering the trigger named ZeminAlti or colliding with an object
 * tagged dusman stops the ball and ends the level through Yonetici1Script, while entering Bitis3
 * reports the ball's arrival instead.
 */
using UnityEngine;

public class Top3TemasScript : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.name == "ZeminAlti")
        {
            CarpismayaGoreOlacaklar();
        }
        else if (col.gameObject.name == "Bitis3")
        {
            Yonetici1Script.Yonetici1.Top3Ulasti();
        }
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "dusman")
        {
            CarpismayaGoreOlacaklar();
        }
    }

    void OnCollisionExit(Collision col)
    {
        if(col.gameObject.name == "BaslangicNoktasi3")
        {
            // Once the ball leaves BaslangicNoktasi3, every BoxCollider on that start object is
            // switched off.
            var Triggerlar = col.gameObject.GetComponents<BoxCollider>();
            for(int a = 0;a<Triggerlar.Length; a++)
            {
                Triggerlar[a].enabled = false;
            }
        }
    }

    void CarpismayaGoreOlacaklar()
    {
        // Disabling the movement script stops its FixedUpdate, so no further velocity is set
        // toward the path points.
        gameObject.GetComponent<Top3HareketScript>().enabled = false;
        Yonetici1Script.Yonetici1.CarpismaVeSureSonuBolumuBitir();
    }
}
