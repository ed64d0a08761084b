// Plays the engine's part: makes the objects of two scenes, then runs a frame for each line of input.
using System;
using System.Collections.Generic;
using UnityEngine;

// The two scene lists hold the objects each frame sends messages to.
List<GameObject> title = new(), level = new();
// Every object gets a Collider, so GetComponent(typeof(Collider)) finds one for touches.
GameObject Make (string name, string tag = "Untagged") {
	var made = new GameObject(name) { tag = tag };
	made.AddComponent<Collider>();
	(name == "Title" ? title : level).Add(made);
	return made;
}

Application.LoadLevel("TitleScreen");
Make("Title").AddComponent<PressAnyKey>().style = new GUIStyle();
Make("Arrow").AddComponent<ArrowPointer>();
var player = Make("Player", "Player");
var body = player.AddComponent<Rigidbody>();
player.AddComponent<CharController>();
player.transform.position = new Vector3(0, 1.5f, 0);
var head = Make("Head");
head.AddComponent<HeadBump>();
// Parenting keeps the head's world position, so with the player at (0, 1.5, 0) the head's local
// position becomes (0, -1.5, 0).
head.transform.parent = player.transform;
var world = Make("Level");
world.AddComponent<GravityChanger>().component_enabled = true;
var platform = Make("Platform");
platform.AddComponent<MoveSideToSide>();
platform.AddComponent<GrabChildren>();
platform.transform.position = new Vector3(5, 0, 0);
Make("JumpPad").AddComponent<JumpPad>().JUMP_FACTOR = 500;
Make("Kill").AddComponent<KillScript>();
Make("Goal", "Goal").AddComponent<LoadLevel>();
Make("Door").AddComponent<LoadLevel1>();
Make("Grave").AddComponent<Ressurector>();
title.ForEach(o => o.SendMessage("Start"));
level.ForEach(o => o.SendMessage("Start"));
// One Collision is reused for every touch, and its collider is the player's.
var touching = new Collision { collider = (Collider)player.GetComponent(typeof(Collider)) };

for (string line; (line = Console.ReadLine()) != null;) {
	// The appended zeros guarantee that word[1] and word[2] exist; for example, "wait" parses x as
	// 0.
	var word = (line + " 0 0").Split(' ');
	float.TryParse(word[1], out float x);
	float.TryParse(word[2], out float y);
	// The scene is chosen again each frame, so a level load inside Update or OnGUI takes effect on
	// the next line.
	var scene = Application.loadedLevelName == "TitleScreen" ? title : level;
	// word[1] also names the object that touch, leave and head act on.
	var other = scene.Find(o => o.name == word[1]);
	Time.deltaTime = word[0] == "wait" ? x : 0.02f;
	// KeyDown lasts only for the key line's frame, while mouse and stick values persist.
	Event.current.type = word[0] == "key" ? EventType.KeyDown : EventType.Layout;
	if (word[0] == "mouse") Input.mousePosition = new Vector3(x, y, 0);
	if (word[0] == "stick") (Input.axes["R_Horizontal"], Input.axes["R_Vertical"]) = (x, y);
	if (word[0] == "rotate") world.transform.rotation.eulerAngles = new Vector3(0, 0, x);
	// Both the collision and trigger forms are sent, so whichever handler the object has reacts.
	if (other != null && word[0] == "touch") {
		other.SendMessage("OnCollisionEnter", touching);
		other.SendMessage("OnTriggerEnter", touching.collider);
	}
	if (other != null && word[0] == "leave") other.SendMessage("OnCollisionExit", touching);
	if (other != null && word[0] == "head") head.SendMessage("OnTriggerEnter", other.GetComponent(typeof(Collider)));
	// Update runs on every object before any OnGUI runs.
	scene.ForEach(o => o.SendMessage("Update"));
	scene.ForEach(o => o.SendMessage("OnGUI"));
	Console.WriteLine($"{Application.loadedLevelName} | gravity {Physics.gravity} state {GravityChanger.getState()} | player {player.transform.position} on {player.transform.parent?.gameObject.name ?? "nothing"} velocity {body.velocity} | arrow {ArrowPointer.position} | platform x {platform.transform.position.x:0.00}");
}
