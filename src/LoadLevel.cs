/*
 * On any collision, loads the scene after the current one in the chain TitleScreen, Level0,
 * Level1, Level2, End.
 */
using UnityEngine;

public class LoadLevel : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	}
	
	public void OnCollisionEnter()
	{
		string levelName = Application.loadedLevelName;
		
		Debug.Log(levelName);
		// Any other name, End included, only logs an error.
		if (levelName == "TitleScreen") Application.LoadLevel("Level0");
		else if (levelName == "Level0") Application.LoadLevel("Level1");
		else if (levelName == "Level1") Application.LoadLevel("Level2");
		else if (levelName == "Level2") Application.LoadLevel("End");
		else Debug.Log("Error. No clue what level to load.");
		
	}
}
