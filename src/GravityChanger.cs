/*
 * Each frame maps this object's z rotation to a global Physics.gravity direction and records the
 * quadrant in a static state shared by all instances.
 */
using UnityEngine;

public class GravityChanger : MonoBehaviour {
	public float z = 0;
	public bool component_enabled;
	public static int state;
	
	// Use this for initialization
	public void Start () {
		state = 0;
		enabled = true;
	}
	
	// Update is called once per frame
	public void Update () {
		z = transform.rotation.eulerAngles.z;	

		// Only runs when component_enabled is set; e.g. z = 90 gives gravity +x and state 3.
		if(component_enabled){
		if(z < 315 && z >= 225) {
			Physics.gravity = new Vector3(-9.81f, 0, 0);
			state = 1;
		}
		else if(z < 225 && z >= 135) {
			Physics.gravity = new Vector3(0, 9.81f, 0);
			state = 2;
		}
		else if(z < 135 && z >= 45) {
			Physics.gravity = new Vector3(9.81f, 0, 0);
			state = 3;
		}
		else if(z < 45 || z >= 315) {
			Physics.gravity = new Vector3(0, -9.81f, 0);
			state = 0;
		}
		}
		
	}
	
	public static int getState(){
		return state;
	}
	
	public void setState(int newState){
		state = newState;
	}
		
}
