// A plain stand-in for the Unity engine: only what src/ and stubs/Player.cs call. Like the
// engine, it finds Awake, Start, Update and messages by name.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
	public float x = x, y = y;
}

public struct Color(float r, float g, float b)
{
	public float r = r, g = g, b = b;
	public override string ToString() => $"({r}, {g}, {b})";
}

public static class Input
{
	public static bool mouseDown;
	public static Vector2 mousePosition;
	/// <summary>
	/// Ignores the button index, unlike Unity, which tracks each mouse button.
	/// </summary>
	public static bool GetMouseButtonDown(int button) => mouseDown;
}

public class GameObject
{
	public static List<GameObject> all = new List<GameObject>();
	public string name;
	public Transform transform;
	public bool activeSelf = true;
	List<Component> components = new List<Component>();

	public GameObject(string name)
	{
		this.name = name;
		transform = new Transform { gameObject = this };
		all.Add(this);
	}

	public bool activeInHierarchy => activeSelf && (transform.parent?.gameObject.activeInHierarchy ?? true);

	public void SetActive(bool value) => activeSelf = value;

	public T AddComponent<T>() where T : Component, new()
	{
		// Awake runs even on an inactive object, unlike Unity, which waits for activation.
		T c = new T { gameObject = this };
		components.Add(c);
		Call(c, "Awake");
		return c;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T[] GetComponentsInChildren<T>() => Active().Where(o => o.IsUnder(this)).SelectMany(o => o.components.OfType<T>()).ToArray();

	bool IsUnder(GameObject o) => this == o || (transform.parent?.gameObject.IsUnder(o) ?? false);

	public void SendMessageUpwards(string methodName, object value)
	{
		// A missing receiver is skipped silently; Unity by default logs an error.
		components.ForEach(c => Call(c, methodName, value));
		transform.parent?.gameObject.SendMessageUpwards(methodName, value);
	}

	public static void Frame()
	{
		foreach (MonoBehaviour b in Behaviours().Where(b => !b.started))
		{
			b.started = true;
			Call(b, "Start");
		}
		Behaviours().ForEach(b => Call(b, "Update"));
	}

	static IEnumerable<GameObject> Active() => all.Where(o => o.activeInHierarchy);

	static List<MonoBehaviour> Behaviours() => Active().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

	static void Call(Component c, string methodName, object value = null)
	{
		MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		m?.Invoke(c, m.GetParameters().Length == 1 ? new[] { value } : null);
	}
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Camera camera => GetComponent<Camera>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
	public Vector2 position;
	public Vector2 localScale = new Vector2(1, 1);
	public Transform parent;
}

public class MonoBehaviour : Component { internal bool started; }

public class SpriteRenderer : Component { public Color color; }

public class TextMesh : Component { }

public class Camera : Component
{
	public float orthographicSize = 5;
	public int pixelWidth = 800, pixelHeight = 600;

	public Vector2 WorldToScreenPoint(Vector2 p)
	{
		// Ignores the camera's position, unlike Unity; world (0, 0) maps to screen centre.
		float unit = pixelHeight / (2 * orthographicSize);
		return new Vector2(pixelWidth / 2f + p.x * unit, pixelHeight / 2f + p.y * unit);
	}
}
