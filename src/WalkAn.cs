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
    bool YesWalk = true;
    // Later checks run in this order and CrossFade calls override each other, so the last matching
    // state in the frame wins.
    if (!GameMenu.GoWalk)
    {
      GetComponent<Animation>().Play("Idle");
    }

    if (Stoping.StopOk == YesWalk && !Goal.Win && !JumpDown.JumpOk)
    {
      GetComponent<Animation>().CrossFade("STOP");
    }

    if (WalkDown.WalkDownOk == YesWalk && !Goal.Win)
    {
      GetComponent<Animation>().CrossFade("WalkDown");
    }

    if (JumpDown.JumpOk == YesWalk && !Goal.Win)
    {
      GetComponent<Animation>().CrossFade("JUMP");
      // The flag is cleared here, so the jump fade is triggered once per set.
      JumpDown.JumpOk = false;
    }

    if (Mass.CanWalk == YesWalk)
    {
      GetComponent<Animation>().CrossFade("WalkGood");
    }

    if (Mass.CanLeft == YesWalk)
    {
      GetComponent<Animation>().CrossFade("Lnn");
    }

    if (Mass.CanDown == YesWalk)
    {
      GetComponent<Animation>().CrossFade("ddddd");
    }

    if (Mass.CanRight == YesWalk)
    {
      GetComponent<Animation>().CrossFade("R");
    }

    if (Ground.Over == YesWalk)
    {
      GetComponent<Animation>().Play("I1");
    }

    if (Goal.Win == YesWalk && !WinAnOk)
    {
      GetComponent<Animation>().CrossFade("Win");
      // WinAnOk keeps the win fade from restarting every frame.
      WinAnOk = true;
    }

    if (DeadUp.DeadUpS == YesWalk)
    {
      GetComponent<Animation>().CrossFade("DeadUp");
    }
  }
}
