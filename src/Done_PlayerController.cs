/*
 * Moves the object sideways by dragging the first touch, scaling pixels so the full screen width
 * spans 10.7 world units and clamping x to between 0.5 and 10.5.
 */
using UnityEngine;

[System.Serializable]
public class Done_Boundary 
{
}

public class Done_PlayerController : MonoBehaviour
{
	
	public float speed;
	public float tilt;
	public Done_Boundary boundary;
	private float startX;
	private float finalX;
	private float deltaX;
	bool isDown;
	

	public void Start ()
	{    
	}


	void Update(){
		if(Input.touchCount == 0){
			return;
		}
		var touch = Input.touches[0];
		var pos = touch.position;
		if(touch.phase==TouchPhase.Began){
				startX = (10.7f/Screen.width) * pos.x;
			}
		if(touch.phase == TouchPhase.Moved){
			deltaX = startX - (10.7f/Screen.width) * pos.x;
				finalX = transform.position.x - deltaX;
				if(finalX<0.5f){
					finalX=0.5f;
				}else if(finalX>10.5f){
					finalX=10.5f;
				}
				
				transform.position = new Vector3(finalX,transform.position.y,transform.position.z);
				
				// Rebasing startX after each move makes the next delta cover one frame only;
				// without it each frame would reapply the whole drag since the touch began.
				startX = (10.7f/Screen.width) * pos.x;
		}
	}
	void FixedUpdate ()
	{
	}
}
