/*
 * Moves an enemy back and forth between its starting local position and a second marker's local
 * position by setting the child rigidbody's velocity each physics step. Speed is random per enemy
 * and can be halved for five seconds. A random texture is picked at Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DusmanHareketScript : MonoBehaviour
{
    public static DusmanHareketScript DusmanHareket;

    private Vector3 PosA;
    private Vector3 PosB;
    private Vector3 NextPos ;

    private float hiz;

    [SerializeField] private GameObject ChildTransform;

    [SerializeField] private GameObject TransformB;

    [SerializeField] private Texture[] DusmanTexture;

    private int RastTexture;

    System.Random random = new System.Random();
    

    private void Awake()
    {
        DusmanHareket = this;
    }

    void Start()
    {
        // Integer arguments make this an integer from 150 to 224.
        hiz = Random.Range(150 , 225);

        PosA = ChildTransform.transform.localPosition;

        PosB = TransformB.transform.localPosition;

        NextPos = PosB;

        DusmanTextureAyarla();
    }

    void FixedUpdate()
    {
        HareketEt();
    }

    private void HareketEt(){
        // Only x and y are steered, and the existing z velocity is kept. Inside FixedUpdate,
        // Time.deltaTime equals the fixed step, so hiz 200 with a 0.02 step gives a speed of 4.
        ChildTransform.GetComponent<Rigidbody>().velocity = (PozisyonAyarla(NextPos , ChildTransform.transform.localPosition).normalized * (hiz * Time.deltaTime)) + new Vector3(0,0, ChildTransform.GetComponent<Rigidbody>().velocity.z);

        // The distance is compared in x and y only; within 0.1 of the target, the target flips to
        // the other end.
        if (Vector2.Distance(ChildTransform.transform.localPosition, NextPos) <= 0.1 ){
            HedefDegistir();
        }
    }

    private void HedefDegistir(){
        NextPos = (NextPos != PosA) ? PosA : PosB ;
    }

    private Vector3 PozisyonAyarla(Vector3 target , Vector3 first){
        Vector3 positionVector;
        positionVector.x = target.x - first.x;
        positionVector.y = target.y - first.y;
        positionVector.z = 0;
        return positionVector;
    }

    public void HiziDusur(){
        StartCoroutine(Yavasla());
    }

    IEnumerator Yavasla(){
        // WaitForSeconds uses scaled time, so a pause with timeScale 0 delays the restore.
        // Overlapping calls halve twice and later double twice, which returns to the starting
        // speed.
        hiz = hiz/2;
        yield return new WaitForSeconds(5);
        hiz = hiz*2;
    }

    private void DusmanTextureAyarla(){
        // Picks 0 to 3, so DusmanTexture needs at least four entries.
        RastTexture = random.Next(0,4);
        if (RastTexture == 0)
        {
            ChildTransform.GetComponent<MeshRenderer>().material.mainTexture = DusmanTexture[0];
        } else if (RastTexture == 1)
        {
            ChildTransform.GetComponent<MeshRenderer>().material.mainTexture = DusmanTexture[1];
        } else if (RastTexture == 2)
        {
            ChildTransform.GetComponent<MeshRenderer>().material.mainTexture = DusmanTexture[2];
        }else if (RastTexture == 3)
        {
            ChildTransform.GetComponent<MeshRenderer>().material.mainTexture = DusmanTexture[3];
        }
    }
}
