using UnityEngine;

public class HeadBump : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	public void OnTriggerEnter (Collider other)
	{
		// Any trigger except the goal resets the parent's CharController.
		if(other.tag != "Goal"){
			((CharController) transform.parent.gameObject.GetComponent(typeof(CharController))).reset();
		}
	}
}
