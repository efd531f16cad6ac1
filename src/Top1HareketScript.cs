/*
 * Moves ball one through a queue of x-y waypoints by setting its Rigidbody velocity.
 * Road-placement scripts add points through ListeyeEkle. When Update sees the scene's start flag,
 * FixedUpdate steers toward the first queued point on each physics step and drops that point once
 * the ball is within 0.1 units. After the queue is empty, the ball heads for SonNokta. The body
 * stays kinematic until the first moving step. The static Hareket field lets other scripts reach
 * whichever instance last ran Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Top1HareketScript : MonoBehaviour
{
    /// <summary>
    /// Waypoints are used first-in first-out in the order they were added. Points arrive as
    /// Vector2, so each one is stored with z set to 0.
    /// </summary>
    public List<Vector3> Pozisyonlar=new List<Vector3>();
    public static Top1HareketScript Hareket;
    [SerializeField] private Transform SonNokta;
    private bool HareketEtBool;
    private bool HedefDegistirBool;
    /// <summary>
    /// This stays true while the Rigidbody is still kinematic. It is cleared on the first moving
    /// step, so physics takes over only from that point.
    /// </summary>
    private bool KinematicBool;
    /// <summary>
    /// This is the steering speed before scaling by the step time. Yavasla halves it for a while.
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
        // The flag is polled every frame and never cleared here, so once it is seen, movement
        // stays switched on.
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
                // Physics can only act on the body after isKinematic is turned off. This happens
                // once, on the first step after movement starts.
                IsKinematicKapa();
            }
            if (Pozisyonlar.Count>0)
            {
                if (HedefDegistirBool)
                {
                    // Only x and y are steered, and the current z velocity is carried over. Inside
                    // FixedUpdate, Time.deltaTime equals the fixed step. With hiz 50 and a 0.02
                    // step, the planar speed is 1 unit per second.
                    this.gameObject.GetComponent<Rigidbody>().velocity=PozisyonAyarla(Pozisyonlar[0],this.gameObject.transform.position).normalized*(hiz*Time.deltaTime)+new Vector3(0,0,this.gameObject.GetComponent<Rigidbody>().velocity.z);
                    // Vector2.Distance ignores z, so a ball at (1,1,5) counts as reaching a
                    // waypoint at (1,1).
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
                // With no waypoints left, the same steering targets SonNokta. It is recomputed on
                // every step, including after the stop below.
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
        // Removing the reached point makes the next FixedUpdate aim at the following one.
        Pozisyonlar.RemoveAt(0);
        HedefDegistirBool=true;
    }

    /// <summary>
    /// Returns the planar offset from first to target. For example, target (3,4) seen from (0,0)
    /// gives (3,4,0), which normalizes to (0.6,0.8,0).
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
    /// Halves hiz for five seconds. Overlapping calls stack and unwind: 100 becomes 50, then 25,
    /// and after each wait it doubles back to 50, then 100.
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
