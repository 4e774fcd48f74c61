/*
 * On each left-click or touch press, moves this object to the pressed point at z 100 and emits
 * particles there. DontDestroyOnLoad keeps it across scene loads.
 */
using UnityEngine;

public class LJ_TouchEffecct : MonoBehaviour {

	

	
	public GameObject LJ_Effect_GO = null;
	public ParticleEmitter LJ_ParticleEmitter_PE = null;
	
	
	void Awake () {
		DontDestroyOnLoad(gameObject);
	}
	
	
	void Start () {
		LJ_Effect_GO = gameObject;
	}
	
	
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Mouse0)){
			Vector3 TouchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			LJ_Effect_GO.transform.position = new Vector3(TouchPos.x , TouchPos.y , 100);
			
			LJ_ParticleEmitter_PE.Emit();
		}
	}
}
