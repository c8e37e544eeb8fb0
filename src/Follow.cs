/*
 * Once GameMenu.GoWalk is set, eases toward target plus offsetPos each frame, covering followSpeed
 * of the remaining gap; SetupCamera does nothing.
 */
using UnityEngine;
	
public class Follow : MonoBehaviour {	
	public		Transform		target;
	public		Vector3			offsetPos	= new Vector3(0,4.0f,-4.0f);
	public		float			followSpeed	= 0.2f;
	void Update ()	{
		if(GameMenu.GoWalk)		
		if(target)	UpdatePosition	();
	}
	void Start () 	{ SetupCamera	(); }
	public void SetupCamera ()
	{
	}
	private void UpdatePosition  ()
	{
		if(GameMenu.GoWalk){
		Vector3 pos	= target.position + offsetPos;
		transform.position = Vector3.Lerp( transform.position, pos, followSpeed);}
	}
}
