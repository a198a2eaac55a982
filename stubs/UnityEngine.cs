// Stands in for the Unity engine: what src/ calls and example/ plays with; no physics, no drawing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public static List<GameObject> scene = [];

	/// <summary>
	/// Unity's Instantiate returns the clone and copies every component. This stub returns nothing
	/// and copies only the one script, as a shallow copy.
	/// </summary>
	public static void Instantiate(Component original, Vector3 position, Quaternion rotation) =>
		scene.Add(new(original.gameObject.name, (Component)original.gameObject.script.MemberwiseClone())
		{
			tag = original.gameObject.tag,
			transform = { position = position, rotation = rotation },
		});

	/// <summary>
	/// Unity defers destruction until after the current Update loop. This stub removes the object
	/// at once.
	/// </summary>
	public static void Destroy(GameObject gameObject) => scene.Remove(gameObject);

	public static T FindObjectOfType<T>() where T : Component => (T)scene.Find(found => found.script is T)?.script;
}

public class GameObject : Object
{
	public string name, tag;
	public Transform transform;
	public Component script;

	public GameObject(string name, Component script)
	{
		this.name = name;
		this.script = script;
		script.gameObject = this;
		transform = new() { gameObject = this };
	}

	public T GetComponent<T>() where T : Component => script as T;

	public static GameObject Find(string name) => scene.Find(found => found.name == name);

	/// <summary>
	/// Unity's default SendMessage logs an error when there is no receiver. This stub silently does
	/// nothing.
	/// </summary>
	public void SendMessage(string methodName, object value = null) =>
		script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, value == null ? null : [value]);
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class Collision2D { public GameObject gameObject; }

public class Transform : Component { public Vector3 position; public Quaternion rotation; }

public record struct Vector3(float x, float y, float z) { public static Vector3 forward => new(0, 0, 1); }

public record struct Vector2(float x, float y)
{
	public static implicit operator Vector3(Vector2 vector) => new(vector.x, vector.y, 0);
}

public record struct Quaternion(float angle)
{
	public static Quaternion identity => new(0);
	public static Quaternion AngleAxis(float angle, Vector3 axis) => new(angle * axis.z);
}

public static class Mathf
{
	public const float Rad2Deg = 180 / MathF.PI;
	public static float Sin(float value) => MathF.Sin(value);
	public static float Cos(float value) => MathF.Cos(value);
	public static float Atan2(float y, float x) => MathF.Atan2(y, x);
}

public enum KeyCode { A, D, LeftArrow, RightArrow }

public static class Input
{
	public static HashSet<KeyCode> keys = [];
	public static bool GetKey(KeyCode key) => keys.Contains(key);
}

public static class Time { public static float deltaTime; }
