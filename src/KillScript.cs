using UnityEngine;

public class KillScript : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	public void OnCollisionEnter (Collision other)
	{
		// Moves whatever touches this to a fixed point; its velocity is not changed.
		other.transform.position = new Vector3 (0, 1.5f, 0); 
}
}
