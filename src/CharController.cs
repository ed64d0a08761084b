using UnityEngine;

public class CharController : MonoBehaviour {
	public Vector3 startPosition;

	// Use this for initialization
	public void Start () {
		startPosition = transform.position;
	}

	// Puts the player back where it started, and stops it.
	public void reset () {
		transform.position = startPosition;
		rigidbody.velocity = Vector3.zero;
	}
}
