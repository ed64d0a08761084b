using UnityEngine;

public class GrabChildren : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	}
	
	/// <summary>
	/// Whatever touches this object becomes its child, so it rides along with it.
	/// </summary>
	public void OnCollisionEnter(Collision other) {
		other.transform.parent = transform;
	}
	
	/// <summary>
	/// Unparents on leaving, even if something else had parented the object before.
	/// </summary>
	public void OnCollisionExit(Collision other) {
		other.transform.parent = null;
	}
}
