/*
 * A Player touching this star hides it and notifies Yonetici3Script once.
 */
using UnityEngine;

public class YildizTriggerScript : MonoBehaviour
{
    void OnTriggerEnter(Collider collision)
    {
        if(collision.gameObject.tag == "Player")
        {
            this.gameObject.SetActive(false);
            Yonetici3Script.yonetici3.YildizAyarla();
        }
    }
}
