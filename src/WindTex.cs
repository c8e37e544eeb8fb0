using UnityEngine;
[System.Serializable]
public class WindTex : MonoBehaviour
{
  public Texture2D[] DiamondTexture;
  [System.NonSerialized]
  public static int GetCount;
  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // The texture is picked before GetCount is updated, so a sign change shows one frame late; at
    // exactly 0 the previous index stays.
    GetComponent<GUITexture>().texture = DiamondTexture[GetCount];
    if (Mass.TestToS > 0)
    {
      GetCount = 0;
    }

    if (Mass.TestToS < 0)
    {
      GetCount = 1;
    }
  }
}
