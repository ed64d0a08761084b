using UnityEngine;

public class LoadLevel1 : MonoBehaviour {
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	}
	
	public void OnCollisionEnter()
	{
		// Always loads Level1, whatever scene is current.
		Application.LoadLevel("Level1");
	}
}
