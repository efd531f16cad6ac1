/*
 * Keeps one instance alive across scene loads. The first Awake stores itself, and any later copy
 * destroys its own GameObject.
 */
using UnityEngine;

public class YokOlmayanNesneScript : MonoBehaviour
{
    public static YokOlmayanNesneScript YokOlmaz;

    void Awake()
    {
        TekYap();
    }

    private void TekYap(){

        if (YokOlmaz == null)
        {
            YokOlmaz = this;
        }else if (YokOlmaz != this)
        {
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject);
    }
}
