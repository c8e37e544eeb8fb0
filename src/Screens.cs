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
    // Layout was authored at 800x480; on 1600x960 every inset and offset doubles. This runs once,
    // so later resolution changes are not applied.
    curScale.x = Screen.width / 800f;
    curScale.y = Screen.height / 480f;
    for (int _it = 0; _it < texList.Length; ++_it)
    {
      GUITexture tex = texList[_it];
      tex.pixelInset = new Rect((tex.pixelInset.x * curScale.x), (tex.pixelInset.y * curScale.y), (tex.pixelInset.width * curScale.x), (tex.pixelInset.height * curScale.y));
    }

    for (int _it_1 = 0; _it_1 < textList.Length; ++_it_1)
    {
      GUIText text = textList[_it_1];
      text.pixelOffset = new Vector2(text.pixelOffset.x * curScale.x, text.pixelOffset.y * curScale.y);
    }
  }
}
