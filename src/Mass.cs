using UnityEngine;

/// <summary>
/// Sits on the man: balances him against the wind, the phone's tilt and the balls, and decides the
/// level's outcome.
/// </summary>
public class Mass : MonoBehaviour {
	static public bool CanWalk, CanLeft, CanRight, CanDown, GameOver, GameWin, WinOk, BallHit;
	/// <summary>
	/// The wind, from -3 to 3: it pushes the balance its way every frame.
	/// </summary>
	static public int Wind;
	public float Balance;
	public float WindPush = 0.2f;
	public float HitPush = 0.5f;
	public float LeanLimit = 1;
	public float FallLimit = 2;
	public float FallSpeed = 0.5f;

	void Start () {
		CanWalk = CanLeft = CanRight = CanDown = GameOver = GameWin = WinOk = BallHit = false;
		Wind = Random.Range(-3,4);
		Balance = 0;
	}

	void Update () {
		if(GameMenu.GoWalk == false)
			return;
		GameOver = Ground.Over || DeadUp.DeadUpS || Coundown.TimeOver;
		if(GameOver)
			CanWalk = false;
		if(Goal.Win && WinOk == false){
			WinOk = GameWin = GameMenu.WinGo = true;
			// Unlocks the next stage in the level-select menu.
			PlayerPrefs.SetInt("level" + (Menu1.levelgo + 1) + "go", 1);
		}
		if(GameOver || GameWin)
			return;
		// Falling lasts until the ground ends the level.
		if(CanDown){
			transform.Translate(0,-FallSpeed,0);
			return;
		}
		if(BallHit){
			Balance += Wind < 0 ? -HitPush : HitPush;
			BallHit = false;
		}
		// Tilting the phone against the wind holds him upright.
		Balance += (Wind * WindPush + Input.acceleration.x) * Time.deltaTime;
		CanLeft = Balance < -LeanLimit;
		CanRight = Balance > LeanLimit;
		CanWalk = !CanLeft && !CanRight;
		if(Balance < -FallLimit || Balance > FallLimit){
			CanDown = true;
			CanWalk = CanLeft = CanRight = false;
		}
	}
}
