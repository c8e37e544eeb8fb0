using UnityEngine;
[System.Serializable]
public class Screens : MonoBehaviour
{
  public Vector2 oriScale = new Vector2(800f, 480f);
  public Vector2 pixelOffset;
  public virtual void Start()
  {
    // Only objects present at Start are scaled; ones created later keep their unscaled sizes.
    GUITexture[] texList = (GUITexture[])FindObjectsOfType(typeof(GUITexture));
    GUIText[] textList = (GUIText[])FindObjectsOfType(typeof(GUIText));
    Vector2 curScale = new Vector2();
    // Layout was authored at oriScale, 800x480 by default; on 1600x960 every inset and offset
    // doubles. This runs once, so later resolution changes are not applied.
    curScale.x = Screen.width / oriScale.x;
    curScale.y = Screen.height / oriScale.y;
    for (int i = 0; i < texList.Length; ++i)
    {
      GUITexture tex = texList[i];
      tex.pixelInset = new Rect((tex.pixelInset.x * curScale.x), (tex.pixelInset.y * curScale.y), (tex.pixelInset.width * curScale.x), (tex.pixelInset.height * curScale.y));
    }

    for (int i = 0; i < textList.Length; ++i)
    {
      GUIText text = textList[i];
      text.pixelOffset = new Vector2(text.pixelOffset.x * curScale.x, text.pixelOffset.y * curScale.y);
    }
  }
}
