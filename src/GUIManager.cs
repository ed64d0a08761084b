using UnityEngine;

/// <summary>
/// Its Start and Update both have empty bodies.
/// </summary>
public class GUIManager : MonoBehaviour {
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
