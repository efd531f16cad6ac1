/*
 * Chooses the ball's texture from the saved PlayerPrefs integer SC. A value of 0, which is also
 * the result when the key is missing, selects BaslangicTexture.
 */
using UnityEngine;

public class TopTextureScript : MonoBehaviour
{
    [SerializeField] private Texture[] TopTexture;
    [SerializeField] private Texture BaslangicTexture;
    [SerializeField] private MeshRenderer MeshRend;
    // Start is called before the first frame update
    void Start()
    {
        TextureBelirle();
    }

    private void TextureBelirle()
    {
        int val = PlayerPrefs.GetInt("SC");
        if (val==0)
        {
            MeshRend.material.mainTexture=BaslangicTexture;
        }
        else
        {
            // Values 1 to 80 map to TopTexture[val-1], so 5 uses element 4. Any other value leaves
            // the material unchanged.
            for (int i = 1; i < 81; i++)
            {
                if (val==i)
                {
                    MeshRend.material.mainTexture=TopTexture[i-1];
                }
            }
        }
    }
}
