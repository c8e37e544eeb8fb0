using UnityEngine;
[System.Serializable]
public class WindTex : MonoBehaviour
{
  public Texture2D[] DiamondTexture;
  [System.NonSerialized]
  public static int TextureIndex;
  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // The texture is picked before TextureIndex is updated, so a sign change shows one frame late;
    // at exactly 0 the previous index stays.
    GetComponent<GUITexture>().texture = DiamondTexture[TextureIndex];
    if (Mass.Wind > 0)
    {
      TextureIndex = 0;
    }

    if (Mass.Wind < 0)
    {
      TextureIndex = 1;
    }
  }
}
