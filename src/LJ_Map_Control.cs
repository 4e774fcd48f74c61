/*
 * Scrolls a map vertically by mouse drag: a press starts a drag unless the UI mask is active,
 * dragged frames shift a target y by scaled mouse travel, and every frame the map eases toward
 * that target. The y is held between -2648 and 0, and hitting a bound moves the target there so
 * easing stops at the edge.
 */
using UnityEngine;

public class LJ_Map_Control : MonoBehaviour {

	public GameObject LJ_Map_All_GO = null;

	public GameObject LJ_UI_Mask_GO = null;

	public float LJ_Drag_Speed = 10.0f;

	bool lj_Drag_BOO = false;
	float lj_Save_Drag_Y = 0;
	float lj_Smooth_Move_Position_Y_Save = 0;

	Vector3 lj_Start_Marker = Vector3.zero;
	Vector3 lj_End_Marker = Vector3.zero;

	void Start () {
		Time.timeScale = 1;
		// Starting the target at the current position keeps the map still until the first drag.
		lj_End_Marker = LJ_Map_All_GO.transform.localPosition;
	}
	
	void Update () {

		if(Input.GetMouseButtonDown(0)){
			if(!LJ_UI_Mask_GO.activeSelf){
				lj_Smooth_Move_Position_Y_Save = 0;
				lj_Start_Marker = LJ_Map_All_GO.transform.localPosition;
				lj_Save_Drag_Y = Input.mousePosition.y;
				lj_Drag_BOO = true;

			}
			
		}
		else if(Input.GetMouseButtonUp(0)){
			lj_Drag_BOO = false;
			
		}
		
		if(LJ_Map_All_GO.transform.localPosition != lj_End_Marker){
			//移動
			if(Vector3.Distance(LJ_Map_All_GO.transform.localPosition , lj_End_Marker) > 0.1f){
				// Covers 5*deltaTime of the remaining gap, about 8% per frame at 60 fps, so motion
				// slows near the target.
				LJ_Map_All_GO.transform.localPosition = Vector3.Lerp(LJ_Map_All_GO.transform.localPosition , lj_End_Marker , 5.0f * Time.deltaTime);

				if(LJ_Map_All_GO.transform.localPosition.y > 0){
					LJ_Map_All_GO.transform.localPosition = new Vector3(LJ_Map_All_GO.transform.localPosition.x , 0 , LJ_Map_All_GO.transform.localPosition.z);
					lj_End_Marker = LJ_Map_All_GO.transform.localPosition;

				}
				else if(LJ_Map_All_GO.transform.localPosition.y < -2648 ){
					LJ_Map_All_GO.transform.localPosition = new Vector3(LJ_Map_All_GO.transform.localPosition.x , -2648 , LJ_Map_All_GO.transform.localPosition.z);
					lj_End_Marker = LJ_Map_All_GO.transform.localPosition;

				}
				
			}
			else{
				LJ_Map_All_GO.transform.localPosition = lj_End_Marker;
			}
		}
		
		
		if(lj_Drag_BOO){
			// Example: speed 10 and a 3-pixel upward move add 30 to the target y.
			float lj_Drag_Y_Speed = (Input.mousePosition.y - lj_Save_Drag_Y ) * LJ_Drag_Speed;
			lj_Save_Drag_Y = Input.mousePosition.y;
			
			lj_Smooth_Move_Position_Y_Save += lj_Drag_Y_Speed;
			
			lj_End_Marker = new Vector3(LJ_Map_All_GO.transform.localPosition.x , lj_Start_Marker.y + lj_Smooth_Move_Position_Y_Save , LJ_Map_All_GO.transform.localPosition.z);
		}

		
		
	}
}
