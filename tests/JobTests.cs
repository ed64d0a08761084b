/*
 * Unit tests for the game components, run against the stub engine with no frame loop. Each test
 * makes its objects with Make, sets the statics it reads, calls the component's message methods
 * directly in the order the engine would, and then checks transforms, velocities or engine
 * statics.
 */
using UnityEngine;
using Xunit;

// One class: the tests share the engine's statics, so they run one at a time.
public class JobTests {
	/// <summary>
	/// The object is named after its tag. Make&lt;Collider&gt; gives a bare object that has only a
	/// transform and a collider, which works as the other side of a touch.
	/// </summary>
	static T Make<T> (string tag = "Untagged") where T : Component, new() {
		return new GameObject(tag) { tag = tag }.AddComponent<T>();
	}

	[Fact]
	public void AKeyLeavesTheTitleScreen () {
		var title = Make<PressAnyKey>();
		title.style = new GUIStyle();
		title.Start();
		Event.current.type = EventType.KeyDown;
		title.OnGUI();
		Assert.Equal("Level0", Application.loadedLevelName);
	}

	[Fact]
	public void ArrowFollowsTheMouseThenTheStick () {
		var arrow = Make<ArrowPointer>();
		arrow.transform.position = new Vector3(1, 1, 0);
		Input.mousePosition = new Vector3(700, 400, 0);
		arrow.Update();
		// 60 and 40 are 700 and 400 less half of Screen's 1280 by 720.
		Assert.Equal(new Vector3(60, 40, 0), ArrowPointer.position);
		Input.axes["R_Horizontal"] = 0.5f;
		arrow.Update();
		// 1.5 is the arrow's own x of 1 plus the stick's 0.5, with y kept at 1.
		Assert.Equal(new Vector3(1.5f, 1, 0), ArrowPointer.position);
	}

	[Theory]
	[InlineData(90, true, 9.81f, 0, 3)]
	[InlineData(180, true, 0, 9.81f, 2)]
	[InlineData(250, true, -9.81f, 0, 1)]
	[InlineData(315, true, 0, -9.81f, 0)]
	[InlineData(180, false, 0, 0, -1)]
	public void GravityFollowsTheLevel (float z, bool enabled, float x, float y, int state) {
		var level = Make<GravityChanger>();
		level.component_enabled = enabled;
		// Resetting the state and zeroing gravity first means the disabled case must leave -1 and
		// zero behind.
		level.setState(-1);
		Physics.gravity = Vector3.zero;
		level.transform.rotation.eulerAngles = new Vector3(0, 0, z);
		level.Update();
		Assert.Equal((new Vector3(x, y, 0), state), (Physics.gravity, GravityChanger.getState()));
	}

	[Theory]
	[InlineData("Player", 10)]
	[InlineData("Untagged", 0)]
	public void JumpPadPushesOnlyThePlayer (string tag, float up) {
		// Gravity is restored because GravityFollowsTheLevel leaves it changed.
		Physics.gravity = new Vector3(0, -9.81f, 0);
		var other = Make<Collider>(tag);
		var body = other.gameObject.AddComponent<Rigidbody>();
		var pad = Make<JumpPad>();
		pad.JUMP_FACTOR = 500;
		pad.OnTriggerEnter(other);
		// The expected 10 equals 500 times the 0.02 that Rigidbody.AddForce scales a force by.
		Assert.Equal(up, body.velocity.y, 3);
	}

	[Fact]
	public void PlatformSweepsAroundItsStart () {
		var platform = Make<MoveSideToSide>();
		platform.transform.position = new Vector3(5, 0, 0);
		platform.Start();
		Time.deltaTime = 0.5f;
		// Up to 7.5 in five frames, turns, down to 2.5 in ten, turns, one step up.
		for (int frame = 0; frame < 18; frame++) platform.Update();
		Assert.Equal(3, platform.transform.position.x);
	}

	[Fact]
	public void PlatformCarriesWhatTouchesIt () {
		var platform = Make<GrabChildren>();
		var touch = new Collision { collider = Make<Collider>() };
		// Both transforms sit at the origin, so the touched one gets a local position of zero and
		// follows the platform to (2, 0, 0).
		platform.OnCollisionEnter(touch);
		platform.transform.position = new Vector3(2, 0, 0);
		Assert.Equal(new Vector3(2, 0, 0), touch.transform.position);
		platform.OnCollisionExit(touch);
		Assert.Null(touch.transform.parent);
	}

	[Fact]
	public void KillZoneMovesWhatTouchesIt () {
		var touch = new Collision { collider = Make<Collider>() };
		Make<KillScript>().OnCollisionEnter(touch);
		// This is the same point the example places the player at.
		Assert.Equal(new Vector3(0, 1.5f, 0), touch.transform.position);
	}

	[Theory]
	[InlineData(false, "TitleScreen", "Level0")]
	[InlineData(false, "Level0", "Level1")]
	[InlineData(false, "Level1", "Level2")]
	[InlineData(false, "Level2", "End")]
	[InlineData(false, "End", "End")]
	[InlineData(true, "Level2", "Level1")]
	public void GoalAndDoorLoadALevel (bool door, string from, string next) {
		Application.LoadLevel(from);
		// Called without a collision, as SendMessage does for a method that takes no parameters.
		if (door) Make<LoadLevel1>().OnCollisionEnter();
		else Make<LoadLevel>().OnCollisionEnter();
		Assert.Equal(next, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(true, "Kill", true)]
	[InlineData(true, "Goal", false)]
	[InlineData(false, "Player", true)]
	[InlineData(false, "Untagged", false)]
	public void HeadBumpAndGraveResetThePlayer (bool head, string tag, bool resets) {
		var player = Make<Collider>("Player");
		var body = player.gameObject.AddComponent<Rigidbody>();
		// Start runs while the player is at the origin, so a reset should send it back to zero.
		player.gameObject.AddComponent<CharController>().Start();
		var bump = Make<HeadBump>();
		bump.transform.parent = player.transform;
		// Position and velocity are both moved off zero so that the assertions can tell a reset
		// from no reset.
		player.transform.position = body.velocity = new Vector3(1, 1, 0);
		// In the Player case the grave is touched by the player's own collider.
		var other = tag == "Player" ? player : Make<Collider>(tag);
		if (head) bump.OnTriggerEnter(other);
		else Make<Ressurector>().OnCollisionEnter(new Collision { collider = other });
		var moved = resets ? Vector3.zero : new Vector3(1, 1, 0);
		Assert.Equal((moved, moved), (player.transform.position, body.velocity));
	}
}
