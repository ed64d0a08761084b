/*
 * Draws a black prompt label in a fixed screen rectangle and loads Level0 on the first key-down
 * GUI event.
 */
using UnityEngine;

public class PressAnyKey : MonoBehaviour {
    public GUIStyle style;
	
    public void Start() {
        style.normal.textColor = Color.black;
    }

    public void Update() {

    }

    public void OnGUI() {
        GUI.Label(new Rect(610, 400, 200, 100), "Press Any Key to Begin.", style);
        if (Event.current.type == EventType.KeyDown)
             Application.LoadLevel("Level0");
    }
}
