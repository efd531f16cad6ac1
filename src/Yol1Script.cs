/*
 * Lets the player drag a straight road piece and drop it onto a numbered slot for ball one.
 * Dragging and placeability are read from the child YolTouchAreaScript. The trigger callbacks keep
 * track of which slot is under the piece, and a mouse release either snaps the piece there or
 * sends it back. On a successful drop, the collider becomes a thin vertical strip, the slot
 * position joins the ball's waypoint queue, the slot collider is disabled, Yonetici4 is told, and
 * this script turns itself off.
 */
using UnityEngine;

public class Yol1Script : MonoBehaviour
{
    private Vector2 YolPos;
    private Vector2 BaslangicPos;
    /// <summary>
    /// This holds the slot position while the piece overlaps one, and otherwise BaslangicPos.
    /// </summary>
    private Vector3 GecisiPos;
    [SerializeField] private GameObject TouchArea;
    [SerializeField] private GameObject Dondurme;
    private Vector3 ColliderSize2=new Vector3(.05f,1f,6.123234E-17f);
    private Vector2 Vec2Pos;
    private BoxCollider OtherCollider;
    void Start()
    {
        this.gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir=false;
        this.gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt=false;
        BaslangicPos=this.gameObject.transform.position;
        GecisiPos=BaslangicPos;
    }

    // Update is called once per frame
    void Update()
    {
        if (this.gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt)
        {
            // The world point is cut to a Vector2, so the piece follows the pointer in x and y
            // with z at 0.
            YolPos=Camera.main.ScreenToWorldPoint(Input.mousePosition);
            this.gameObject.transform.position=YolPos;
        }
        
        
        // Any left-button release starts the drop logic, not just the release that ends this
        // piece's drag.
        if (Input.GetMouseButtonUp(0))
        {
            this.gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt=false;
            KonumAyarla(GecisiPos);
        }
    }

    private void OnTriggerEnter(Collider col)
    {
        // Only names H1 to H(HedefSayisi-1) are checked. If HedefSayisi is 1, the loop never runs
        // and no slot matches.
        for (int i=1;i<Yonetici2Script.yonetici2.HedefSayisi;i++)
        {
            if (col.gameObject.name=="H"+i.ToString())
            {
                OtherCollider=col.gameObject.GetComponent<BoxCollider>();
                GecisiPos=col.gameObject.transform.position;
                this.gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir=true;
                break;
            }
        }
    }

    private void OnTriggerStay(Collider col)
    {
        // Runs on every physics step of contact, so the slot target comes back after an exit event
        // from a neighbouring slot.
        for (int i=1;i<Yonetici2Script.yonetici2.HedefSayisi;i++)
        {
            if (col.gameObject.name=="H"+i.ToString())
            {
                OtherCollider=col.gameObject.GetComponent<BoxCollider>();
                GecisiPos=col.gameObject.transform.position;
                this.gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir=true;
                break;
            }
        }
    }
    private void OnTriggerExit(Collider col)
    {
        for (int i=1;i<Yonetici2Script.yonetici2.HedefSayisi;i++)
        {
            if (col.gameObject.name=="H"+i.ToString())
            {
                // Once no slot is touched, the next release snaps the piece back to its start.
                GecisiPos=BaslangicPos;
                this.gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir=false;
                break;
            }
        }
    }

    private void KonumAyarla(Vector3 pos)//yolu yerine yerleştirme
    {
        if (this.gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir)
        {
            this.gameObject.transform.position=pos;
            YolaColliderEkle();
            // Turning the script off ends mouse following and release handling for the placed
            // piece.
            this.gameObject.GetComponent<Yol1Script>().enabled=false;
            Vec2Pos.x=pos.x;
            Vec2Pos.y=pos.y;
            // The waypoint is appended at the end of the queue, so the drop order decides the
            // ball's route.
            Top1HareketScript.Hareket.ListeyeEkle(Vec2Pos);
            ColliderKapa();
            Yonetici4Script.Yonetici4.DuzYolSil();
            if (Dondurme!=null)
            {
                Dondurme.SetActive(true); 
            }
        }
        else
        {
             this.gameObject.transform.position=pos; 
        }
    }

    private void YolaColliderEkle()
    { 
        if (this.gameObject.GetComponent<BoxCollider>()!=null)
        {
            Destroy(this.gameObject.GetComponent<BoxCollider>());
            // The replacement strip measures 0.05 by 1 around the origin, covering local y from
            // -0.5 to 0.5. The old collider lingers until the end of the frame.
            this.gameObject.AddComponent<BoxCollider>().size=ColliderSize2; 
        }
    }

    private void ColliderKapa()
    {
        // OtherCollider is the slot from the latest matching trigger. Disabling it stops further
        // triggers there, so no other piece can take that slot.
        OtherCollider.enabled=false;
    }
}
