/*
 * Drag-and-drop for a straight road piece on ball 3's route. The child YolTouchAreaScript starts a
 * drag, Update moves the piece to the mouse, and the trigger callbacks store which target is
 * overlapped in GecisiPos and Yerlestir. On release, KonumAyarla commits the piece if Yerlestir is
 * set: it snaps to the target, narrows its collider, stops dragging, appends x and y to
 * Top3HareketScript's Pozisyonlar, and disables the target. Otherwise it puts the piece at
 * GecisiPos.
 */
using UnityEngine;

//2 düz yol
public class Yol3Script : MonoBehaviour
{
    private Vector2 YolPos, BaslangicPos, Vec2Pos;
    private Vector3 GecisiPos;
    private BoxCollider OtherCollider;
    private Vector3 ColliderSize2 = new Vector3(0.05f, 1f, 6.123234e-17f);

    [SerializeField] private GameObject TouchArea, Dondurme;

    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir = false;
        gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt = false;
        BaslangicPos = gameObject.transform.position;
        GecisiPos = BaslangicPos;
    }

    // Update is called once per frame
    void Update()
    {
        if(gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt == true)
        {
            // Assigning through the Vector2 YolPos drops z, so the piece is dragged along z = 0.
            YolPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            gameObject.transform.position = YolPos;
        }

        // Fires on every left-button release, not only at the end of this piece's drag; a piece
        // with no target is reset to GecisiPos.
        if(Input.GetMouseButtonUp(0))
        {
            gameObject.GetComponentInChildren<YolTouchAreaScript>().HareketEt = false;
            KonumAyarla(GecisiPos);
        }
    }


    void OnTriggerEnter(Collider col)
    {
        // Target names run from H1 to H(HedefSayisi - 1); for HedefSayisi = 4, that is H1, H2 and
        // H3, and other objects are skipped.
        for(int a =1; a<Yonetici2Script.yonetici2.HedefSayisi; a++)
        {
            if(col.gameObject.name == "H" + a.ToString())
            {
                OtherCollider = col.gameObject.GetComponent<BoxCollider>();
                GecisiPos = col.gameObject.transform.position;
                gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir = true;
                break;
            }
        }
    }

    void OnTriggerStay(Collider col)
    {
        // Running the Enter logic again each physics step keeps a still-overlapped target selected
        // after a neighbouring target is left.
        for(int a =1; a< Yonetici2Script.yonetici2.HedefSayisi; a++)
        {
            if(col.gameObject.name == "H" + a.ToString())
            {
                OtherCollider = col.gameObject.GetComponent<BoxCollider>();
                GecisiPos = col.gameObject.transform.position;
                gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir = true;
                break;
            }
        }
    }

    void OnTriggerExit(Collider col)
    {
        for(int a =1; a<Yonetici2Script.yonetici2.HedefSayisi; a++)
        {
            if(col.gameObject.name == "H" + a.ToString())
            {
                // Clearing the target makes the next release move the piece back to where it
                // started.
                GecisiPos = BaslangicPos;
                gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir = false;
                break;
            }
        }
    }

    void KonumAyarla(Vector3 pos)
    {
        if(gameObject.GetComponentInChildren<YolTouchAreaScript>().Yerlestir == true)
        {
            gameObject.transform.position = pos;
            YolaColliderEkle();
            // With this script disabled, Update no longer runs, so the placed piece ignores later
            // drags and releases.
            gameObject.GetComponent<Yol3Script>().enabled = false;
            Vec2Pos.x = pos.x;
            Vec2Pos.y = pos.y;
            // The point joins the end of the ball's queue, and the ball steers to the queue's
            // first entry until it is within 0.1 units.
            Top3HareketScript.Hareket.ListeyeEkle(Vec2Pos);
            // Turns off the BoxCollider of the target recorded by the last Enter or Stay, so it
            // accepts no other piece.
            ColliderKapa();
            Yonetici4Script.Yonetici4.DuzYol3Sil();

            if(Dondurme != null)
            {
                Dondurme.SetActive(true);
            }
        }
        else
        {
            gameObject.transform.position = pos;
        }
    }

    /// <summary>
    /// Replaces the drag-time BoxCollider with a thin 0.05 by 1 box; Destroy takes effect only at
    /// the end of the frame.
    /// </summary>
    void YolaColliderEkle()
    {
        if (gameObject.GetComponent<BoxCollider>() != null)
        {
            Destroy(gameObject.GetComponent<BoxCollider>());
            gameObject.AddComponent<BoxCollider>().size = ColliderSize2;
        }
    }

    void ColliderKapa()
    {
        OtherCollider.enabled = false;
    }
}
