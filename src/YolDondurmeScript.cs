/*
 * Rotates the Parent road piece when this handle is clicked. A handle tagged dondurme steps
 * through 0, 90, 180 and 270 degrees about z, and a handle tagged ddondurme toggles between 0 and
 * 90 degrees.
 */
using UnityEngine;

public class YolDondurmeScript : MonoBehaviour
{
    private int Yon = 0, DuzYolYon = 0;
    /// <summary>
    /// Absolute Euler angles for the four turn steps, all about z only.
    /// </summary>
    private Vector3[] ZNoktalari = new Vector3[4];

    [SerializeField] private GameObject Parent;

    // Start is called before the first frame update
    void Start()
    {
        ZNoktalari[0] = new Vector3(0,0,0);
        ZNoktalari[1] = new Vector3(0,0,90);
        ZNoktalari[2] = new Vector3(0,0,180);
        ZNoktalari[3] = new Vector3(0,0,270);
        Yon = 0;
        Yon = 0;
    }

    void OnMouseDown()
    {
        if(gameObject.tag == "dondurme")
        {
            // Clicks need a collider on this object for OnMouseDown to fire.
            YonBelirle();
        }
        if(gameObject.tag == "ddondurme")
        {
            DuzYolYonBelirle();
        }
    }

    void YonBelirle()
    {
        // Example: from Yon = 2, a click sets Yon = 3 and z = 270, and the next click wraps back
        // to 0.
        if (Yon == 0)
        {
            Yon = 1;
            // Assigning eulerAngles replaces the whole rotation, so any x or y tilt on Parent is
            // reset to 0.
            Parent.GetComponent<Transform>().eulerAngles = ZNoktalari[1];
        }
        else if(Yon == 1)
        {
            Yon = 2;
            Parent.GetComponent<Transform>().eulerAngles = ZNoktalari[2];
        }
        else if(Yon == 2)
        {
            Yon = 3;
            Parent.GetComponent<Transform>().eulerAngles = ZNoktalari[3];
        }
        else if(Yon == 3)
        {
            Yon = 0;
            Parent.GetComponent<Transform>().eulerAngles = ZNoktalari[0];
        }
    }

    void DuzYolYonBelirle()
    {
        // Only Yon 0 and 1 are handled, giving a two-way flip between 0 and 90 degrees.
        if(Yon == 0)
        {
            Yon = 1;
            Parent.GetComponent<Transform>().eulerAngles = ZNoktalari[1];
        }
        else if(Yon == 1)
        {
            Yon = 0;
            Parent.GetComponent<Transform>().eulerAngles = ZNoktalari[0];
        }
    }
}
