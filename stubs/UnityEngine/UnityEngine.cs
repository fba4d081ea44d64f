// A plain stand-in for the Unity engine: it runs levels at a fixed step of 0.02 s on an 800 by 480 touch screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
public enum SendMessageOptions { DontRequireReceiver }

public class Object {
	internal GameObject owner;

	public static implicit operator bool (Object o) {
		return (object)o != null && Player.objects.Contains(o.owner);
	}

	/// <summary>
	/// Returns nothing, unlike Unity's Instantiate, which returns the clone; components are copied
	/// shallowly and made to run Start again.
	/// </summary>
	public static void Instantiate (Object original, Vector3 position, Quaternion rotation) {
		GameObject o = original.owner, copy = new GameObject(o.name + "(Clone)");
		copy.active = o.active;
		copy.transform.position = position;
		foreach (Component c in o.parts) {
			Component part = (Component)c.MemberwiseClone();
			part.owner = copy;
			part.started = false;
			copy.parts.Add(part);
		}
		Console.WriteLine(copy.name + " made at " + position.x + " " + position.y + " " + position.z);
	}

	/// <summary>
	/// Removes the whole owning GameObject even when given a component, whereas Unity destroys only
	/// that component.
	/// </summary>
	public static void Destroy (Object o, float seconds) {
		Player.After(seconds, o, () => {
			Player.objects.Remove(o.owner);
			Console.WriteLine(o.owner.name + " destroyed");
		});
	}
}

public class GameObject : Object {
	public string name;
	public Transform transform = new Transform();
	internal bool active = true;
	internal List<Component> parts = new List<Component>();

	public GameObject (string name) {
		this.name = name;
		owner = transform.owner = this;
		Player.objects.Add(this);
	}

	public T AddComponent<T> () where T : Component, new() {
		T c = new T();
		c.owner = this;
		parts.Add(c);
		return c;
	}

	public void SetActive (bool on) {
		if (on != active)
			Console.WriteLine(name + (on ? " shown" : " hidden"));
		active = on;
	}

	public void SetActiveRecursively (bool on) {
		SetActive(on);
	}

	public static GameObject Find (string name) {
		// Also finds inactive objects, unlike Unity, whose Find returns only active ones.
		return Player.objects.Find(o => o.name == name);
	}
}

public class Component : Object {
	internal bool started;

	public GameObject gameObject { get { return owner; } }
	public Transform transform { get { return owner.transform; } }
	public string name { get { return owner.name; } }

	public void SendMessage (string method, SendMessageOptions options) {
		foreach (MonoBehaviour b in owner.parts.OfType<MonoBehaviour>())
			b.Call(method);
	}
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;
}

public class MonoBehaviour : Component {
	internal object Call (string method) {
		// Only non-public methods are found, so a public Start or Update is never called, unlike
		// Unity.
		var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
		return m == null ? null : m.Invoke(this, null);
	}

	public void InvokeRepeating (string method, float time, float rate) {
		Player.After(time, this, () => {
			Call(method);
			InvokeRepeating(method, rate, rate);
		});
	}

	public void StartCoroutine (string method) {
		Resume((IEnumerator)Call(method));
	}

	void Resume (IEnumerator routine) {
		if (routine.MoveNext())
			Player.After(((WaitForSeconds)routine.Current).seconds, this, () => Resume(routine));
	}
}

public class WaitForSeconds {
	internal float seconds;

	public WaitForSeconds (float seconds) {
		this.seconds = seconds;
	}
}

// The player loop, which the host runs one frame at a time.
public static class Player {
	internal static List<GameObject> objects = new List<GameObject>();
	internal static List<Func<bool>> waits = new List<Func<bool>>();
	static int frame;

	// Due from this frame's start.
	internal static void After (float seconds, Object o, Action run) {
		int due = frame + (int)Math.Round(seconds * 50);
		waits.Add(() => {
			if (due <= frame && o)
				run();
			return due <= frame;
		});
	}

	internal static List<T> Live<T> () {
		return objects.Where(o => o.active).SelectMany(o => o.parts).OfType<T>().ToList();
	}

	public static void Frame (bool tap, Vector3 at) {
		Input.tap = tap;
		Input.mousePosition = at;
		foreach (string method in new[] { "Start", "FixedUpdate", "Update", "OnGUI" })
			foreach (MonoBehaviour b in Live<MonoBehaviour>())
				if (b && b.started == (method != "Start")) {
					b.started = true;
					b.Call(method);
				}
		frame++;
		foreach (Func<bool> w in waits.ToList())
			if (waits.Contains(w) && w())
				waits.Remove(w);
	}
}

public struct Vector3 {
	public float x, y, z;

	public Vector3 (float x, float y, float z) {
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static float Distance (Vector3 a, Vector3 b) {
		return (float)Math.Sqrt(Math.Pow(a.x - b.x, 2) + Math.Pow(a.y - b.y, 2) + Math.Pow(a.z - b.z, 2));
	}
}

public struct Quaternion { public static Quaternion identity; }

public struct Rect {
	public float x, y, width, height;

	public Rect (float x, float y, float width, float height) {
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}
}

public struct Ray { public Vector3 origin; }
public struct RaycastHit { public Collider collider; }
public class Texture : Object { }

// A round area of radius 40 around its object's x and y (screen X, Y).
public class Collider : Component { }

public class Camera : Component {
	public static Camera main {
		get { return Player.Live<Camera>()[0]; }
	}

	public Ray ScreenPointToRay (Vector3 point) {
		return new Ray { origin = point };
	}
}

public static class Physics {
	/// <summary>
	/// The distance argument is ignored.
	/// </summary>
	public static bool Raycast (Ray ray, out RaycastHit hit, float distance) {
		Vector3 p = ray.origin;
		hit = new RaycastHit { collider = Player.Live<Collider>().FirstOrDefault(c =>
			Vector3.Distance(new Vector3(c.transform.position.x, c.transform.position.y, p.z), p) <= 40) };
		return hit.collider;
	}
}

public static class Input {
	internal static bool tap;
	public static Vector3 mousePosition;

	public static bool GetMouseButtonDown (int button) {
		// The button number is ignored, so any tap counts as a press.
		return tap;
	}
}

public static class GUI {
	// GUI rects count y from the top.
	public static bool RepeatButton (Rect r, string text, string style) {
		Vector3 p = Input.mousePosition;
		p.y = Screen.height - p.y;
		return Input.tap && p.x >= r.x && p.x <= r.x + r.width && p.y >= r.y && p.y <= r.y + r.height;
	}
}

public static class Screen {
	public static int width = 800, height = 480, sleepTimeout;
}

public static class SleepTimeout { public const int NeverSleep = -1; }

public static class Application {
	public static string loadedLevelName;

	public static void LoadLevel (string name) {
		Player.objects.Clear();
		Player.waits.Clear();
		loadedLevelName = name;
		Console.WriteLine(name + " loaded");
	}
}
}
