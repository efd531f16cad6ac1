/*
 * Spins every active object tagged donentop, giving each one a per-axis rotation step drawn from
 * ten random slots. FloatBelirle redraws the slots and re-collects the tagged objects. Start runs
 * it before the first Update reads DonenToplar.
 */
using UnityEngine;

public class TopAnimScript : MonoBehaviour
{
    public static TopAnimScript topanim;
    private GameObject[] DonenToplar;
    private GameObject TopCopy;

    private float F1;
    private float F2;
    private float F3;

    private float[] Seri1 = new float[10];
    private float[] Seri2 = new float[10];
    private float[] Seri3 = new float[10];

    void Awake()
    {
        topanim = this;
    }

    // Start is called before the first frame update
    void Start()
    {
      FloatBelirle();  
    }
   

    void Update()
    {
        ToplariDonder();
    }

    public void FloatBelirle(){
       for (int i = 0; i < Seri1.Length; i++)
       {
           // Rotate takes degrees, so each frame turns a ball up to 7 degrees per axis. Because
           // the step is per frame, spin speed follows the frame rate.
           Seri1[i] = UnityEngine.Random.Range(-7f , 7f);
       }
       for (int i = 0; i < Seri2.Length; i++)
       {
           Seri2[i] = UnityEngine.Random.Range(-7f , 7f);
       }
       for (int i = 0; i < Seri3.Length; i++)
       {
           Seri3[i] = UnityEngine.Random.Range(-7f , 7f);
       }
        
        DonenToplarTopla();
    }

    private void DonenToplarTopla(){
        DonenToplar = GameObject.FindGameObjectsWithTag ("donentop");

    }

    private void ToplariDonder(){

        // Only 10 speed slots exist, so balls past the tenth reuse them from the first.
        for (int i = 0; i < DonenToplar.Length; i++)
        {
            DonenToplar[i].GetComponent<Transform>().Rotate(new Vector3(Seri1[i % Seri1.Length], Seri2[i % Seri2.Length], Seri3[i % Seri3.Length]));

        }

    }



}
