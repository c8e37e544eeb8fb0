/*
 * Shrinks scale by one unit per axis each frame; once x drops below zero, every axis resets to
 * zero.
 */
using UnityEngine;
 
public class LevelCom : MonoBehaviour {
	
	 public float speed;

	
	public void Start () {
	
	}
	 
	public void Update () {
		
		if(transform.localScale.x>0){
		transform.localScale=transform.localScale+new Vector3(-1,-1,-1);
		}
		if(transform.localScale.x<0){
			transform.localScale=Vector3.zero;
		}
		
		
		}
}
