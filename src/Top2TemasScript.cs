/*
 * Ends the level for ball two when it enters ZeminAlti or collides with a dusman-tagged object. It
 * reports arrival on entering Bitis2. It disables the box colliders of BaslangicNoktasi2 once the
 * ball stops touching it.
 */
using UnityEngine;

public class Top2TemasScript : MonoBehaviour
{
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name=="ZeminAlti")
        {
            CarpismayaGoreOlacaklar();
        }
        if (col.gameObject.name=="Bitis2")
        {
            Yonetici1Script.Yonetici1.Top2Ulasti();
        }
    }

    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag=="dusman")
        {
            CarpismayaGoreOlacaklar();
        }
    }

    private void OnCollisionExit(Collision col)
    {
        if (col.gameObject.name=="BaslangicNoktasi2")
        {
            // All box colliders on the start object are turned off, so the ball cannot hit it
            // again.
            BoxCollider[] collider=col.gameObject.GetComponents<BoxCollider>();
            for (int i=0;i<collider.Length;i++)
            {
                collider[i].enabled=false;
            }
        }
    }

    private void CarpismayaGoreOlacaklar()
    {
        // Stopping the movement script freezes its velocity steering before the manager ends the
        // level.
        this.gameObject.GetComponent<Top2HareketScript>().enabled=false;
        Yonetici1Script.Yonetici1.CarpismaVeSureSonuBolumuBitir();
    }
}
