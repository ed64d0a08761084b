/*
 * Slides the object along x at one unit per second, reversing 2.5 units either side of its
 * starting x; toggle true means moving right.
 */
using UnityEngine;

public class MoveSideToSide : MonoBehaviour {
	public double startPosition;
	public bool toggle;
	
	// Use this for initialization
	public void Start () {
		startPosition = transform.position.x;
		toggle = true;
	}
	
	// Update is called once per frame
	public void Update () {
		if(toggle) {
			if(transform.position.x < startPosition + 2.5f){
				// It may overshoot the bound by one frame's step before toggle flips.
				transform.position = new Vector3(transform.position.x+(Time.deltaTime),transform.position.y,transform.position.z);
			} else {
				toggle = false;
			}
		} else {
			if(transform.position.x > startPosition - 2.5f){
				transform.position = new Vector3(transform.position.x-(Time.deltaTime),transform.position.y,transform.position.z);
			} else {
				toggle = true;
			}
		}
		
	}
}
