/*
 * A click on a toucharea-tagged object starts dragging and clears any previous snap target.
 */
using UnityEngine;

public class YolTouchAreaScript : MonoBehaviour
{
    public bool HareketEt;
    public bool Yerlestir;

    void OnMouseDown()
    {
        if(gameObject.tag == "toucharea")
        {
            HareketEt = true;
            Yerlestir = false;
        }
    }
}
