using UnityEngine;

public class ArrowPointer : MonoBehaviour {
	
	public static bool usingController;
	public static Vector3 position;
	public double rh, rv;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		rh = Input.GetAxis("R_Horizontal");
		rv = Input.GetAxis("R_Vertical");
		
		// Once either right-stick axis passes 0.1 either way, the controller flag latches true; nothing here
		// ever clears it.
		if (System.Math.Abs(rh) > 0.1f || System.Math.Abs(rv) > 0.1f)
			usingController = true;
		
		if (!usingController)
		{
			// Shifts the mouse position so the screen centre becomes the origin.
			position = Input.mousePosition + new Vector3(-Screen.width/2, -Screen.height/2, 0);
			transform.LookAt(position);
		}
		else
		{
			transform.LookAt(transform.position + new Vector3((float)rh, (float)rv, 0));
			position = transform.position + new Vector3((float)rh, (float)rv, 0);
		}
	}
}
