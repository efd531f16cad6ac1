/*
 * Lets the player drag a ramp road piece and drop it onto a numbered slot for ball one. The child
 * YolTouchAreaScript carries the dragging and placeable flags, while the trigger callbacks track
 * the overlapped slot. On mouse release, the piece snaps onto that slot or goes back to its start.
 * A successful drop replaces the collider with a thin vertical strip, queues the slot as a
 * waypoint, disables the slot's collider, notifies Yonetici4, and disables this script.
 */
using UnityEngine;

public class Yol1RampaliScript : MonoBehaviour
{
    private Vector2 YolPos;
    private Vector2 BaslangicPos;
    /// <summary>
    /// This is where a release will put the piece: the overlapped slot's position, or BaslangicPos.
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
            // The world point is narrowed to x and y, so the dragged piece sits at z 0.
            YolPos=Camera.main.ScreenToWorldPoint(Input.mousePosition);
            this.gameObject.transform.position=YolPos;
        }
        // Every left-button release triggers the drop while the script is enabled, even if this
        // piece was not being dragged.
        if (Input.GetMouseButtonUp(0))
        {
            this.gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt=false;
            KonumAyarla(GecisiPos);
        }
    }

    private void OnTriggerEnter(Collider col)
    {
        // Only objects named H1 through H(HedefSayisi-1) count as slots. For example, HedefSayisi
        // 3 accepts H1 and H2.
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
        // Re-asserting the slot on every physics step undoes a reset caused by leaving a
        // neighbouring slot while still overlapping this one.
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
                // Without an overlapping slot, a release returns the piece to its starting
                // position.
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
            // With the script off, the placed ramp ignores later drags and mouse releases.
            this.gameObject.GetComponent<Yol1RampaliScript>().enabled=false;
            Vec2Pos.x=pos.x;
            Vec2Pos.y=pos.y;
            // Ball one will reach this point after every waypoint queued before it.
            Top1HareketScript.Hareket.ListeyeEkle(Vec2Pos);
            ColliderKapa();
            Yonetici4Script.Yonetici4.RampaYolSil();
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
            // The new strip is 0.05 wide and 1 tall, centered on the piece, so it spans local y
            // from -0.5 to 0.5. Destroy is deferred to the end of the frame.
            this.gameObject.AddComponent<BoxCollider>().size=ColliderSize2; 
        }
    }

    private void ColliderKapa()
    {
        // This disables the slot collider recorded by the last matching trigger, so the slot stops
        // raising trigger events for other pieces.
        OtherCollider.enabled=false;
    }
}
