// A plain stand-in for the Unity engine: only what the scripts call.
global using Mathf = System.MathF;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public float magnitude => Mathf.Sqrt(x * x + y * y + z * z);
	public Vector3 normalized => this * (1 / magnitude);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
	public static Vector3 operator *(float f, Vector3 v) => v * f;
	public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
public struct Quaternion { public static Quaternion identity; }
public record struct Rect(float x, float y, float width, float height);
public static class Physics { public static Vector3 gravity = new(0, -9.81f, 0); }

public class Object
{
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
	{
		var copy = new GameObject();
		copy.transform.position = position;
		foreach (var c in original.components.Skip(1)) copy.Add((Component)c.MemberwiseClone());
		return copy;
	}
	/// <summary>
	/// Empty in this stub, unlike Unity, which destroys the object after t seconds.
	/// </summary>
	public static void Destroy(Object obj, float t) { }
}
public class GameObject : Object
{
	public static List<GameObject> scene = new();
	public List<Component> components = new();
	public GameObject() { scene.Add(this); AddComponent<Transform>(); }
	public Transform transform => GetComponent<Transform>();
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
	/// <summary>
	/// Start runs here the moment a component is added, unlike Unity, which calls it just before
	/// the script's first Update.
	/// </summary>
	internal Component Add(Component c) { c.gameObject = this; components.Add(c); (c as MonoBehaviour)?.Call("Start"); return c; }
}
public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Transform : Component { public Vector3 position; }
public class Rigidbody : Component { public Vector3 velocity; public bool isKinematic; }
public class GUIText : Component { public string text; }
public class Sprite { }
public record WaitForSeconds(float seconds);
public class MonoBehaviour : Component
{
	List<IEnumerator> coroutines = new();
	public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
	internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
	/// <summary>
	/// Each coroutine moves one step per frame whatever it yields, so WaitForSeconds does not wait
	/// here as it does in Unity.
	/// </summary>
	internal void Frame() { Call("Update"); Call("OnGUI"); coroutines.ForEach(c => c.MoveNext()); }
}
public static class Input
{
	public static string pressed;
	public static bool GetKeyDown(string name) => pressed == name;
	public static bool GetMouseButtonUp(int button) => pressed == "mouse" + button;
}
public static class GUI { public static bool Button(Rect position, string text) => Input.pressed == text; }
public static class Application
{
	public static int loadedLevel;
	public static System.Action<int> loader;
	public static void LoadLevel(int level) { GameObject.scene.Clear(); loadedLevel = level; loader(level); }
	public static void PlayFrame(string pressed)
	{
		Input.pressed = pressed;
		foreach (var b in GameObject.scene.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>())) b.Frame();
	}
}
