/*
 * Lets the player drag a corner road piece and drop it onto a numbered slot for ball one. A child
 * YolTouchAreaScript holds the dragging and placeable flags, and the trigger callbacks record
 * which slot the piece overlaps. Releasing the mouse either snaps the piece onto that slot or
 * returns it to where it started. A successful drop swaps in an L-shaped pair of colliders, queues
 * the slot position as a ball waypoint, turns off the slot's collider, tells Yonetici4, and stops
 * this script.
 */
using UnityEngine;

public class Yol1KavsakScript : MonoBehaviour
{
    private Vector2 YolPos;
    private Vector2 BaslangicPos;
    /// <summary>
    /// This is the drop target: the overlapped slot's position, or BaslangicPos when no slot is
    /// touched.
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
            // The Vector2 keeps the x and y of the world point. Assigning it back to position sets
            // z to 0.
            YolPos=Camera.main.ScreenToWorldPoint(Input.mousePosition);
            this.gameObject.transform.position=YolPos;
        }
        
        // Any left-button release runs the drop while this script is enabled, not only the end of
        // this piece's drag.
        if (Input.GetMouseButtonUp(0))
        {
            this.gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt=false;
            KonumAyarla(GecisiPos);
        }
    }

    private void OnTriggerEnter(Collider col)
    {
        // Slots are matched by the names H1 up to H(HedefSayisi-1). With HedefSayisi 5, only H1 to
        // H4 count.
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
        // Repeating the enter logic each step restores the slot target if exiting a neighbouring
        // slot reset it while this one is still touched.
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
                // Leaving a slot resets the target, so a drop away from any slot sends the piece
                // back to its start.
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
            // Disabling the script stops Update, so the placed piece no longer follows the mouse
            // or reacts to releases.
            this.gameObject.GetComponent<Yol1KavsakScript>().enabled=false;
            Vec2Pos.x=pos.x;
            Vec2Pos.y=pos.y;
            // Points are queued in drop order, so ball one visits slots in the order the pieces
            // were placed.
            Top1HareketScript.Hareket.ListeyeEkle(Vec2Pos);
            ColliderKapa();
            Yonetici4Script.Yonetici4.KavsakYolSil();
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
            // Destroy takes effect at the end of the frame, so the old collider briefly exists
            // alongside the new pair.
            Destroy(this.gameObject.GetComponent<BoxCollider>());
            ColliderCenterAyarla(); 
        }
    }

    private void ColliderCenterAyarla()
    {
        BoxCollider collider1=this.gameObject.AddComponent<BoxCollider>();
        BoxCollider collider2=this.gameObject.AddComponent<BoxCollider>();
        // Arm one spans local x from 0 to 0.5 (center 0.25, width 0.5). Arm two spans y from -0.5
        // to 0 (center -0.25, height 0.5). They meet at the origin, forming an L that runs right
        // and down.
        collider1.size=ColliderSize1;
        collider1.center=ColliderOffest1;
        collider2.size=ColliderSize2;
        collider2.center=ColliderOffest2;
    }

    private void ColliderKapa()
    {
        // OtherCollider is the slot last reported by a trigger. Turning it off stops further
        // trigger events from that slot, so no other piece can claim it.
        OtherCollider.enabled=false;
    }
}
