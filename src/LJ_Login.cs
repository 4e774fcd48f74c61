/*
 * Quits the application whenever Escape, the Android back button, is held.
 */
using UnityEngine;

public class LJ_Login : MonoBehaviour {
	
	
	void Start() {
	
	}
	
	void Update () {
		
		if (Input.GetKey(KeyCode.Escape))          // 偵測返回鍵
			Application.Quit();
	}
	
}
