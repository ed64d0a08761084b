// Stands in for the Unity engine: only what src/ and example/ call. No physics, rendering or scenes.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 zero => new(0, 0, 0);
	public Vector3 normalized => this * (1 / MathF.Max(MathF.Sqrt(x * x + y * y + z * z), 1e-9f));
	public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator - (Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator * (Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public override string ToString () => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

public struct Quaternion { public Vector3 eulerAngles; }

public class GameObject {
	static List<GameObject> made = new();
	List<Component> components = new();
	public string name, tag = "Untagged";
	public Transform transform;

	public GameObject (string name) {
		this.name = name;
		transform = AddComponent<Transform>();
		made.Add(this);
	}

	public T AddComponent<T> () where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public Component GetComponent (Type type) => components.Find(type.IsInstanceOfType);

	// Of the objects with the tag, the newest.
	public static GameObject FindGameObjectWithTag (string tag) => made.FindLast(o => o.tag == tag);

	// Calls the method on each component that has it, with the value if it takes one.
	public void SendMessage (string methodName, object value = null) {
		foreach (Component component in components) {
			var method = component.GetType().GetMethod(methodName);
			method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	public Rigidbody rigidbody => (Rigidbody)gameObject.GetComponent(typeof(Rigidbody));
}

public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour { }
public class Collider : Component { }

public class Rigidbody : Component {
	public Vector3 velocity;
	// One 0.02 s step of a unit mass.
	public void AddForce (Vector3 force) { velocity = velocity + force * 0.02f; }
}

public class Collision {
	public Collider collider;
	public Transform transform => collider.transform;
}

public class Transform : Component {
	Vector3 localPosition;
	public Quaternion rotation;

	public Vector3 position {
		get => parent == null ? localPosition : parent.position + localPosition;
		set => localPosition = parent == null ? value : value - parent.position;
	}

	// A child keeps its place when parented, then moves with its parent.
	public Transform parent {
		get;
		set { Vector3 world = position; field = value; position = world; }
	}

	// Turns the forward (z) axis to face the point.
	public void LookAt (Vector3 point) {
		Vector3 d = point - position;
		float pitch = -MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)), yaw = MathF.Atan2(d.x, d.z);
		rotation.eulerAngles = new Vector3(pitch, yaw, 0) * (180 / MathF.PI);
	}
}

public static class Physics { public static Vector3 gravity = new(0, -9.81f, 0); }
public static class Time { public static float deltaTime = 0.02f; }
public static class Screen { public static int width = 1280, height = 720; }

public static class Input {
	public static Vector3 mousePosition;
	public static Dictionary<string, float> axes = new();
	public static float GetAxis (string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Application {
	public static string loadedLevelName { get; private set; }
	// There are no scenes: only the name is kept.
	public static void LoadLevel (string name) { loadedLevelName = name; }
}

// Debug.Log and GUI.Label print their text.
public static class Debug { public static void Log (object message) => Console.WriteLine(message); }
public static class GUI { public static void Label (Rect position, string text, GUIStyle style) => Console.WriteLine(text); }
public struct Rect { public Rect (float x, float y, float width, float height) { } }
public class GUIStyle { public GUIStyleState normal = new(); }
public class GUIStyleState { public Color textColor; }
public struct Color { public float r, g, b, a; public static Color black => new() { a = 1 }; }

public enum EventType { Layout, KeyDown }
public class Event { public static Event current = new(); public EventType type; }
