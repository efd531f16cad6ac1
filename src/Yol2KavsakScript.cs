/*
 * Lets the player drag a corner road piece and drop it onto a numbered slot for ball two. The
 * child YolTouchAreaScript holds the dragging and placeable flags, and the trigger callbacks
 * remember which slot the piece overlaps. On mouse release, the piece snaps onto that slot or
 * returns to its start. A successful drop installs an L-shaped pair of colliders, queues the slot
 * position for Top2HareketScript, disables the slot's collider, notifies Yonetici4, and disables
 * this script.
 */
using UnityEngine;

public class Yol2KavsakScript : MonoBehaviour
{
    private Vector2 YolPos;
    private Vector2 BaslangicPos;
    /// <summary>
    /// This is the drop target: the touched slot's position, falling back to BaslangicPos.
    /// </summary>
    private Vector3 GecisiPos;
    [SerializeField] private GameObject TouchArea;
    [SerializeField] private GameObject Dondurme;
    private Vector3 ColliderSize1=new Vector3(.5f,.05f,6.123634E-17f);
    private Vector3 ColliderOffest1=new Vector3(.25f,0f,0f);
    private Vector3 ColliderSize2=new Vector3(.05f,.5f,6.123634E-17f);
    private Vector3 ColliderOffest2=new Vector3(0f,-.25f,0f);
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
            // Only x and y survive the Vector2 conversion, so the dragged piece stays at z 0.
            YolPos=Camera.main.ScreenToWorldPoint(Input.mousePosition);
            this.gameObject.transform.position=YolPos;
        }
        
        // Each left-button release anywhere runs the drop while the script is enabled.
        if (Input.GetMouseButtonUp(0))
        {
            this.gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt=false;
            KonumAyarla(GecisiPos);
        }
    }

    private void OnTriggerEnter(Collider col)
    {
        // Slot names are tested from H1 up to H(HedefSayisi-1). With HedefSayisi 4, that is H1, H2
        // and H3.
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
        // Repeating the enter logic on every step restores this slot after an exit from an
        // adjacent slot has reset the target.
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
                // Leaving the slot means a drop now returns the piece to where it began.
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
            // Once disabled, the placed corner no longer tracks the mouse or handles releases.
            this.gameObject.GetComponent<Yol2KavsakScript>().enabled=false;
            Vec2Pos.x=pos.x;
            Vec2Pos.y=pos.y;
            // This feeds ball two's waypoint queue, which is visited in the order the pieces were
            // dropped.
            Top2HareketScript.Hareket.ListeyeEkle(Vec2Pos);
            ColliderKapa();
            Yonetici4Script.Yonetici4.KavsakYol2Sil();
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
            // The old collider is removed only at the end of the frame, so it overlaps the new
            // pair for that frame.
            Destroy(this.gameObject.GetComponent<BoxCollider>());
            ColliderCenterAyarla(); 
        }
    }

    private void ColliderCenterAyarla()
    {
        BoxCollider collider1=this.gameObject.AddComponent<BoxCollider>();
        BoxCollider collider2=this.gameObject.AddComponent<BoxCollider>();
        // The horizontal arm covers local x from 0 to 0.5, and the vertical arm covers y from -0.5
        // to 0. They join at the origin in an L running right and down.
        collider1.size=ColliderSize1;
        collider1.center=ColliderOffest1;
        collider2.size=ColliderSize2;
        collider2.center=ColliderOffest2;
    }

    private void ColliderKapa()
    {
        // Turns off the last slot collider reported by a trigger, so that slot raises no further
        // trigger events and cannot take a second piece.
        OtherCollider.enabled=false;
    }
}
