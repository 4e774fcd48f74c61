using UnityEngine;

public class LJ_Logo : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		// Moves on to the Login scene during the first frame.
		Application.LoadLevel("Login");
	}
	
	void Update () {
		
	}
}
