/*
 * Picks the character's animation each frame from shared static flags. The checks run in order,
 * and a later CrossFade in the same frame replaces the earlier target, so the DeadUp, Win and
 * Ground.Over states at the end take priority.
 */
using UnityEngine;
[System.Serializable]
public class WalkAn : MonoBehaviour
{
  public bool WinAnOk = false;
  public int jumpspeed;
  public virtual void Start()
  {
    WinAnOk = false;
  }

  public virtual void Update()
  {
    if (!GameMenu.GoWalk)
    {
      GetComponent<Animation>().Play("Idle");
    }

    if (Stoping.StopOk && !Goal.Win && !JumpDown.JumpOk)
    {
      GetComponent<Animation>().CrossFade("STOP");
    }

    if (WalkDown.WalkDownOk && !Goal.Win)
    {
      GetComponent<Animation>().CrossFade("WalkDown");
    }

    if (JumpDown.JumpOk && !Goal.Win)
    {
      GetComponent<Animation>().CrossFade("JUMP");
      // Clearing JumpOk here starts the jump cross-fade once per trigger.
      JumpDown.JumpOk = false;
    }

    if (Mass.CanWalk)
    {
      GetComponent<Animation>().CrossFade("WalkGood");
    }

    if (Mass.CanLeft)
    {
      GetComponent<Animation>().CrossFade("Lnn");
    }

    if (Mass.CanDown)
    {
      GetComponent<Animation>().CrossFade("ddddd");
    }

    if (Mass.CanRight)
    {
      GetComponent<Animation>().CrossFade("R");
    }

    if (Ground.Over)
    {
      GetComponent<Animation>().Play("I1");
    }

    if (Goal.Win && !WinAnOk)
    {
      GetComponent<Animation>().CrossFade("Win");
      // WinAnOk stops the Win cross-fade from restarting every frame; Start resets it.
      WinAnOk = true;
    }

    if (DeadUp.DeadUpS)
    {
      GetComponent<Animation>().CrossFade("DeadUp");
    }
  }
}
