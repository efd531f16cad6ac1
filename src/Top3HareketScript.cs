using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//Top hareket scripti
public class Top3HareketScript : MonoBehaviour
{
    //Diğer scrriptlerden erişim için önemli bir değer
    public static Top3HareketScript Hareket;

    //Hareket etmek için nereye gidileceğini belirleyen liste
    public List<Vector3> Pozisyonlar = new List<Vector3>();

    [SerializeField] private Transform SonNokta;
    private bool HareketEtBool, HedefDegistirBool, KinematicBool;
    [SerializeField] private float hiz;
    [SerializeField] private GameObject Cam2;


    void Awake()
    {
        // The last instance to wake becomes the shared one that road pieces add waypoints to.
        Hareket = this;
    }

    void Start()
    {
        // The ball stays kinematic so physics cannot move it until the start button is pressed.
        gameObject.GetComponent<Rigidbody>().isKinematic = true;
        KinematicBool = true;
        HareketEtBool = false;
        HedefDegistirBool = false;
        Cam2.SetActive(false);
    }

    //Frame sayısına bakmadan çok kez büyük fonksiyonlar işlediği için kendi yazdığım yerlerde
    //ve yöne mantığında FixedUpdate kullandım
    void Update()
    {
        //Bu sayede oyuncu butona bastıktan sonra top hareket etmeye başlıyor
        if(GameSceneButKontrolScript.gameSceneButKontrolScript.HareketBaslasinBool == true)
        {
            HareketEtBool = true;
            HedefDegistirBool = true;
            Cam2.SetActive(true);
        }
    }


    void FixedUpdate()
    {
        HareketEt();
    }

    //Bir sonraki yol o anda hareket etmekte olan topun ekrana inmesini sağlayan fonksiyon
    public void ListeyeEkle(Vector2 pos)
    {
        // The z of the 2D point becomes 0. Waypoints are visited in the order pieces were placed.
        Pozisyonlar.Add(pos);
    }

    //Hareket mantığı
    void HareketEt()
    {
        if(HareketEtBool == true)
        {
            //IsKinematic unity de topu kontrol eden bir mantık akışı
            //ilk olarak isKınemotıc ı kapatmak gerekiyor yani kınematic top bizim kod akışıyla hareket edicek
            if(KinematicBool == true)
            {
                IsKinematicKapa();
            }

            //Bu if sayesinde sonraki yönlere bakılıyormu bakmıyormu bu ayarlanıyor
            if (Pozisyonlar.Count > 0)
            {
                //Burası bir sonraki yöne bakılıp bakılmadığı
                if (HedefDegistirBool == true)
                {
                    //Burda top hareketi belirlenir
                    gameObject.GetComponent<Rigidbody>().velocity = PozisyonAyarla(Pozisyonlar[0], gameObject.transform.position).normalized * (hiz * Time.deltaTime) + new Vector3(0, 0, gameObject.GetComponent<Rigidbody>().velocity.z);

                    //Buda hedefe yaklaşılıp yaklaşılamadığı
                    if (Vector2.Distance(gameObject.transform.position, Pozisyonlar[0]) <= 0.1f)
                    {
                        gameObject.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
                        HedefDegistirBool = false;
                        HedefDegistir();
                    }
                }               
            }
            else
            {
                // With no waypoints left the ball heads to the end point and is stopped within 0.1
                // units of it.
                gameObject.GetComponent<Rigidbody>().velocity = PozisyonAyarla(SonNokta.position, gameObject.transform.position).normalized * (hiz * Time.deltaTime) + new Vector3(0, 0, gameObject.GetComponent<Rigidbody>().velocity.z);

                if (Vector2.Distance(gameObject.transform.position, SonNokta.position) <= 0.1f)
                {
                    gameObject.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
                }
            }
        }
    }

    //Yönetim fonksiyonu top ulaştığında yok ediliyor.
    void HedefDegistir()
    {
        Pozisyonlar.RemoveAt(0);
        HedefDegistirBool = true;
    }

    //Bu fonksiyon toplar  buluna dağdığı yolların merkezine gitmelerini ayarlıyor.
    Vector3 PozisyonAyarla(Vector3 target, Vector3 first)
    {
        Vector3 Pozisyon;
        Pozisyon.x = target.x - first.x;
        Pozisyon.y = target.y - first.y;
        Pozisyon.z = 0;

        return Pozisyon;
    }

    //HiziDusur butonu fonksiyonu
    public void HiziDusur()
    {
        StartCoroutine(Yavasla());
    }


    //Hiz dusur fonksiyonu
    IEnumerator Yavasla()
    {
        // Halves the speed for 5 seconds. Example: hiz 10 becomes 5, then 10 again. Overlapping
        // calls each halve and later double, so the speed still returns to its starting value.
        hiz /= 2;
        yield return new WaitForSeconds(5f);
        hiz *= 2;
    }

    void IsKinematicKapa()
    {
        KinematicBool = false;
        gameObject.GetComponent<Rigidbody>().isKinematic = false;
    }
}
