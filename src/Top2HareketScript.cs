/*
 * Moves ball two through a queue of x-y waypoints via its Rigidbody, in the same way as ball one.
 * Corner pieces for this ball add points through ListeyeEkle. When the start flag is seen,
 * FixedUpdate chases the first point until it is within 0.1 units, then moves to the next. With
 * the queue empty, the ball goes for SonNokta. The Rigidbody becomes non-kinematic on the first
 * moving step. Hareket exposes the instance that last ran Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Top2HareketScript : MonoBehaviour
{
    /// <summary>
    /// The queue is first-in first-out. Vector2 points are stored with z equal to 0.
    /// </summary>
    public List<Vector3> Pozisyonlar=new List<Vector3>();
    public static Top2HareketScript Hareket;
    [SerializeField] private Transform SonNokta;
    private bool HareketEtBool;
    private bool HedefDegistirBool;
    /// <summary>
    /// This marks that isKinematic is still on, so the switch to physics happens only once.
    /// </summary>
    private bool KinematicBool;
    /// <summary>
    /// This is the base speed. It is scaled by the fixed step in FixedUpdate and halved temporarily
    /// by Yavasla.
    /// </summary>
    [SerializeField] private float hiz;
    [SerializeField] private GameObject Cam2;
    private void Awake()
    { 
        Hareket=this;
    }
    // Start is called before the first frame update
    void Start()
    {
        this.gameObject.GetComponent<Rigidbody>().isKinematic=true;
        KinematicBool=true;
        HareketEtBool=false;
        HedefDegistirBool=false;
        Cam2.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // The flag is polled every frame; nothing here turns movement off again.
        if (GameSceneButKontrolScript.gameSceneButKontrolScript.HareketBaslasinBool)
        {
            HareketEtBool=true;
            HedefDegistirBool=true;
            Cam2.SetActive(true);
        }
    }

    private void FixedUpdate()
    {
        HareketEt();
    }

    public void ListeyeEkle(Vector2 pos)
    {
        Pozisyonlar.Add(pos);
    }

    private void HareketEt()
    {
        if (HareketEtBool)
        {
            if (KinematicBool)
            {
                IsKinematicKapa();
            }
            if (Pozisyonlar.Count>0)
            {
                if (HedefDegistirBool)
                {
                    // The x-y direction is normalized and scaled, and z velocity is preserved. In
                    // FixedUpdate, deltaTime is the fixed step: with hiz 100 and 0.02, the speed
                    // is 2 units per second.
                    this.gameObject.GetComponent<Rigidbody>().velocity=PozisyonAyarla(Pozisyonlar[0],this.gameObject.transform.position).normalized*(hiz*Time.deltaTime)+new Vector3(0,0,this.gameObject.GetComponent<Rigidbody>().velocity.z);
                    // Arrival is tested in the x-y plane only. The 0.1 threshold applies whatever
                    // the z values are.
                    if (Vector2.Distance(this.gameObject.transform.position,Pozisyonlar[0])<=.1f)
                    {
                        this.gameObject.GetComponent<Rigidbody>().velocity=new Vector3(0,0,0);
                        HedefDegistirBool=false;
                        HedefDegistir();
                    }
                }
            }
            else
            {
                // Once every waypoint is consumed, the ball steers toward SonNokta on each step.
                this.gameObject.GetComponent<Rigidbody>().velocity=PozisyonAyarla(SonNokta.position,this.gameObject.transform.position).normalized*(hiz*Time.deltaTime)+new Vector3(0,0,this.gameObject.GetComponent<Rigidbody>().velocity.z);
                    if (Vector2.Distance(this.gameObject.transform.position,SonNokta.position)<=.1f)
                    {
                        this.gameObject.GetComponent<Rigidbody>().velocity=new Vector3(0,0,0);
                    }
            }
        }
    }

    private void HedefDegistir()
    {
        // Drops the reached point so index 0 becomes the next target.
        Pozisyonlar.RemoveAt(0);
        HedefDegistirBool=true;
    }

    /// <summary>
    /// Builds target minus first with z forced to 0. For example, target (5,2) from (2,-2) gives
    /// (3,4,0).
    /// </summary>
    private Vector3 PozisyonAyarla(Vector3 target, Vector3 first)
    {
        Vector3 Pozisyon;
        Pozisyon.x=target.x-first.x;
        Pozisyon.y=target.y-first.y;
        Pozisyon.z=0f;
        return Pozisyon;
    }

    public void HiziDusur()
    {
        StartCoroutine(Yavasla());
    }

    /// <summary>
    /// Halves hiz, waits five seconds of scaled time, then doubles it back. Two overlapping calls
    /// take 80 down to 40 and then 20, and restore it to 80 in turn.
    /// </summary>
    private IEnumerator Yavasla()
    {
        hiz/=2;
        yield return new WaitForSeconds(5f);
        hiz*=2;
    }

    private void IsKinematicKapa()
    {
        KinematicBool=false;
        this.gameObject.GetComponent<Rigidbody>().isKinematic=false;
    }
}
