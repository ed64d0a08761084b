/*
 * When something tagged Player hits this object, resets the CharController found on a tag lookup.
 */
using UnityEngine;

public class Ressurector : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
	
	}
	
	public void OnCollisionEnter(Collision collision){
		if(collision.collider.tag == "Player"){
			((CharController) GameObject.FindGameObjectWithTag("Player").GetComponent(typeof(CharController))).reset();
		}
	}
}
