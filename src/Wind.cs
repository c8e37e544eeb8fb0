using UnityEngine;
[System.Serializable]
public class Wind : MonoBehaviour
{
  public virtual void Start()
  {
  }

  /// <summary>
  /// Shows the current Mass.Wind value as text every frame.
  /// </summary>
  public virtual void Update() => GetComponent<GUIText>().text = Mass.Wind.ToString();
}
