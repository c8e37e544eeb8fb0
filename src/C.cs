/*
 * Trails target from behind once GameMenu.GoWalk is set. Yaw and height are damped toward the
 * target's, and the camera looks at the target until Ground.Over. Height and distance themselves
 * step by one unit per frame.
 */
using UnityEngine;

public class C : MonoBehaviour
{
	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	
	void LateUpdate(){	
		if(GameMenu.GoWalk)		
		{
			if (!target) return;
			// Rises toward height 50 while pulling in toward distance 30, one unit per frame each;
			// after Goal.Win it moves toward height 19 and distance 39.
			if(height < 50 && Mass.WinOk == false)
			{
				height+=1;
				if(distance>30 && Mass.WinOk == false)
					distance-=1;
			}
			if(Goal.Win)
			{
				if(height > 19)
					height-=1;
				if(distance < 39)
				distance+=1;
			}
			
			float wantedRotationAngle = target.eulerAngles.y;
			float wantedHeight = target.position.y + height;
			float currentRotationAngle = transform.eulerAngles.y;
			float currentHeight = transform.position.y;
			
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			
			Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
			
			transform.position = target.position;
			transform.position -= currentRotation * Vector3.forward * distance;
			transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);
			if(Ground.Over == false)
				transform.LookAt (target);
		}
	}
}
