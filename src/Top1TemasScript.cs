/*
 * Ends the level for ball one when it enters the trigger named ZeminAlti or hits an object tagged
 * dusman. It reports arrival when it enters Bitis. It also turns off all box colliders on
 * BaslangicNoktasi once the ball stops touching it.
 */
using UnityEngine;

public class Top1TemasScript : MonoBehaviour
{
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name=="ZeminAlti")
        {
            CarpismayaGoreOlacaklar();
        }
        if (col.gameObject.name=="Bitis")
        {
            Yonetici1Script.Yonetici1.Top1Ulasti();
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
        if (col.gameObject.name=="BaslangicNoktasi")
        {
            // Every BoxCollider on the start object is disabled, not just the one that was
            // touched.
            BoxCollider[] collider=col.gameObject.GetComponents<BoxCollider>();
            for (int i=0;i<collider.Length;i++)
            {
                collider[i].enabled=false;
            }
        }
    }

    private void CarpismayaGoreOlacaklar()
    {
        // Disabling the movement script stops its FixedUpdate from rewriting the ball's velocity
        // after the level ends.
        this.gameObject.GetComponent<Top1HareketScript>().enabled=false;
        Yonetici1Script.Yonetici1.CarpismaVeSureSonuBolumuBitir();
    }
}
