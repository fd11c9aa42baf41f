// A stand-in for the Unity engine: only the members that the game's scripts and the example host call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
	public Transform transform = new();

	// Calls the script's method, public or not, as the engine does.
	public void SendMessage(string methodName){
		GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
	}
}

public class Font {}

public class GameObject
{
	public string name;
	public Transform transform = new();
}

public class Transform
{
	public Vector3 position;

	public void Translate(float x, float y, float z) => position = new Vector3(position.x + x, position.y + y, position.z + z);
}

public struct Vector2
{
	public float x, y;
	public float this[int i] => i == 0 ? x : y;
}

public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
}

// Kept in memory for the run; a missing key reads as 0.
public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key){ ints.TryGetValue(key, out int value); return value; }
	public static void SetInt(string key, int value) => ints[key] = value;
}

public enum TouchPhase { Ended }

public struct Touch
{
	public TouchPhase phase;
	public Vector2 position;
}

// The host sets each frame's touches and axes.
public static class Input
{
	public static Touch[] touches = {};
	public static Dictionary<string, float> axes = new();
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
	public static float GetAxis(string axisName){ axes.TryGetValue(axisName, out float value); return value; }
}

public static class Time
{
	public static float deltaTime;
}

public static class Application
{
	public static string loadedLevelName;

	public static void LoadLevel(string name){
		loadedLevelName = name;
		Console.WriteLine("LoadLevel " + name);
	}
}

// At z = -10; its 1000 by 1000 pixel screen shows world x and y from -5 to 5.
public class Camera
{
	public static Camera main = new();
	public float nearClipPlane = 0.3f;

	public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x / 100 - 5, p.y / 100 - 5, p.z - 10);
}

// A unit cube around its GameObject's position.
public class Collider
{
	public GameObject gameObject;
}

public struct RaycastHit
{
	public Collider collider;
}

public static class Physics
{
	// The scene's, filled and emptied by the host.
	public static List<Collider> colliders = new();

	// Both scripts cast along +z: the first cube ahead on the ray.
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit){
		hit = new RaycastHit { collider = colliders.Find(c => {
			Vector3 p = c.gameObject.transform.position;
			return Math.Abs(p.x - origin.x) <= 0.5f && Math.Abs(p.y - origin.y) <= 0.5f && p.z + 0.5f >= origin.z;
		}) };
		return hit.collider != null;
	}
}
