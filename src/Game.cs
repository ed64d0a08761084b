/*
 * Keeps a public life count starting at three; OnGUI draws nothing.
 */
using UnityEngine;

public class Game : MonoBehaviour {
	public int life = 3;
	
	public void OnGUI () {
		
	}
}
