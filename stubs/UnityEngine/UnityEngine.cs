// A stand-in for the Unity engine, which can't run here: only the members the scripts call. The
// example and tests build the scenes' objects and send Unity's messages with SendMessage.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : System.Attribute { }

public enum ForceMode2D { Impulse }

public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public struct Vector2
{
	public float x, y;
	public Vector2(float x, float y) { this.x = x; this.y = y; }
	public float magnitude { get { return (float)System.Math.Sqrt(x * x + y * y); } }
	public void Scale(Vector2 scale) { x *= scale.x; y *= scale.y; }
	public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
	public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
	public static Vector2 operator /(Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }
	public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
}

public class Object
{
	public string name;

	/// <summary>
	/// Drops the object from the scene list at once, while Unity destroys it at the end of the
	/// frame; a component passed here is not removed, unlike Unity.
	/// </summary>
	public static void Destroy(Object obj) { GameObject.scene.Remove(obj as GameObject); }

	/// <summary>
	/// Copies get fresh components with default fields and a zero position, unlike Unity, which
	/// copies field values and the transform.
	/// </summary>
	public static Object Instantiate(Object original)
	{
		var from = (GameObject)original;
		var copy = new GameObject(from.name + "(Clone)") { tag = from.tag };
		foreach (var c in from.components.Where(c => !(c is Transform)))
			copy.Add((Component)System.Activator.CreateInstance(c.GetType()));
		return copy;
	}

	public static T FindObjectOfType<T>() where T : Object { return GameObject.scene.SelectMany(g => g.components).OfType<T>().FirstOrDefault(); }
}

public class GameObject : Object
{
	internal static List<GameObject> scene = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	public string tag = "Untagged";
	public Transform transform;

	public GameObject(string name)
	{
		this.name = name;
		scene.Add(this);
		transform = AddComponent<Transform>();
	}

	public static GameObject Find(string name) { return scene.Find(g => g.name == name); }
	public T AddComponent<T>() where T : Component, new() { return (T)Add(new T()); }
	public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

	internal Component Add(Component component)
	{
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	// Calls the method, private or not, on each component that has it.
	public void SendMessage(string methodName, object value = null)
	{
		foreach (var component in components.ToList())
			for (var type = component.GetType(); type != null; type = type.BaseType) {
				var method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
					break;
				}
			}
	}
}

public class Component : Object
{
	public GameObject gameObject { get; internal set; }
	public Transform transform { get { return gameObject.transform; } }
	public string tag { get { return gameObject.tag; } }
	public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
	public Renderer renderer { get { return GetComponent<Renderer>(); } }
	public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
}

public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 position; }
public class Collider2D : Component { }
public class Collision2D { }
public class TextMesh : Component { public string text; }
public class Sprite : Object { }
public struct Bounds { public Vector3 size; }
public class Renderer : Component { public Bounds bounds; }
public class SpriteRenderer : Renderer { public Sprite sprite; }

public class Rigidbody2D : Component
{
	public Vector2 velocity;
	/// <summary>
	/// Adds the force straight to velocity, ignoring mass and mode; Unity's impulse divides the
	/// force by the mass, which defaults to 1.
	/// </summary>
	public void AddForce(Vector2 force, ForceMode2D mode) { velocity.x += force.x; velocity.y += force.y; }
}

public class AudioSource : Component
{
	public bool isPlaying;
	public void Play() { isPlaying = true; }
}

public class Animator : Component
{
	public string lastTrigger;
	public void SetTrigger(string name) { lastTrigger = name; }
}

public class Camera : Component
{
	public float orthographicSize, aspect;
	// Unity's is the one tagged MainCamera; here, the first.
	public static Camera main { get { return FindObjectOfType<Camera>(); } }
}

public static class Mathf
{
	public static float Min(float a, float b) { return a < b ? a : b; }
	public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
}

public static class Debug
{
	public static void Log(object message) { System.Console.WriteLine(message); }
}

public static class PlayerPrefs
{
	// Nothing is saved here: every key is unset.
	public static int GetInt(string key) { return 0; }
}

public static class Application
{
	public static string loadedLevelName;

	// Scenes are not written: this drops the current scene's objects.
	public static void LoadLevel(string name) { loadedLevelName = name; GameObject.scene.Clear(); }
}

public static class Resources
{
	public static T Load<T>(string path) where T : Object, new()
	{
		// Returns an empty object named by the path, not the loaded asset that Unity returns.
		return System.IO.File.Exists(System.AppContext.BaseDirectory + "Resources/" + path + ".png") ? new T { name = path } : null;
	}
}
