using UnityEngine;

public class JumpPad : MonoBehaviour {

	public int JUMP_FACTOR;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
 	public void Update () 
	{
		
	}
	
    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
             other.rigidbody.AddForce(Physics.gravity.normalized*-1*JUMP_FACTOR);
    }
}
