/*
 * While GameMenu.GoWalk and C are true and CreateBallOk is false, Times counts down. Once it goes
 * negative, and with no win or Ground.Over, one of three prefabs spawns and Times resets to
 * CanCreateTime.
 */
using UnityEngine;

public class CreateBall : MonoBehaviour {
	public Transform prefab;
	public Transform prefab2;
	public Transform prefab3;
	static public bool CreateBallOk;
	public float CanCreateTime = 0;
	public float Times = 0; 
	public int Balls = 0;
	public bool C;
	void Start () {
		CreateBallOk = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(GameMenu.GoWalk && CreateBallOk == false && this.C == true)
		{
			Times -= Time.deltaTime;
			print ("Ball");
			Create ();
		}
	}
	
	public void Create(){

		if(Times < 0 && Goal.Win == false && Ground.Over == false){
			// Integer Random.Range excludes the upper bound, giving 0, 1 or 2.
			Balls = Random.Range(0,3);
			print(Balls);
		if(Balls == 0){
		Instantiate(prefab);
		print(Balls);
		}
		if(Balls == 1){
			Instantiate(prefab2);
			print("111");
		}
		if(Balls == 2){
			Instantiate(prefab3);
			print("111");
		}
		Times = CanCreateTime;}
}
}
