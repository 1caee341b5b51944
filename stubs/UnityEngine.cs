// Stand-in for the Unity engine, its packages and the Java bridge: only what the scripts and the host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine {
public class Object {
	public string name;
	/// <summary>
	/// Removes the object at once; Unity destroys it only after the current frame's update.
	/// </summary>
	public static void Destroy (Object obj) => GameObject.scene.Remove (obj as GameObject ?? ((Component)obj).gameObject);
	/// <summary>
	/// Copies only the name and position; Unity also clones components and the tag and applies the
	/// rotation.
	/// </summary>
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => new (original.name + "(Clone)") { transform = { position = position } };
	internal static void CallByName (object target, string method, object[] args) => target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (target, args);
}
public class GameObject : Object {
	public static List<GameObject> scene = new ();
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new ();
	public GameObject (string name) { this.name = name; scene.Add (this); }
	public void SetActive (bool value) => activeSelf = value;
	/// <summary>
	/// Awake is not called here, unlike Unity, so callers send it themselves.
	/// </summary>
	public T AddComponent<T> () where T : Component, new () => new () { gameObject = this };
}
public class Transform { public Vector3 position, eulerAngles; }
public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public void SendMessage (string method, params object[] args) => CallByName (this, method, args);
}
public class Collider2D : Component { }
public class AudioSource : Component { public int plays; public void Play () => plays++; }
public class MonoBehaviour : Component {
	public List<IEnumerator> routines = new ();
	/// <summary>
	/// Runs only the first step, and nothing resumes it, unlike Unity.
	/// </summary>
	public void StartCoroutine (IEnumerator routine) { routine.MoveNext (); routines.Add (routine); }
	public void StopCoroutine (IEnumerator routine) => routines.Remove (routine);
}
public class WaitForSeconds (float seconds) { public float seconds = seconds; }
public static class Time { public static float smoothDeltaTime; }
public struct Vector2 {
	public float x, y;
	public Vector2 (float x, float y) => (this.x, this.y) = (x, y);
	public static implicit operator Vector3 (Vector2 v) => new (v.x, v.y, 0);
}
public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
}
/// <summary>
/// This defaults to all zeros, unlike Unity's identity (0, 0, 0, 1).
/// </summary>
public struct Quaternion { public static Quaternion identity; }
public class AndroidJavaObject { }
public class AndroidJavaClass (string className) : AndroidJavaObject {
	public static Func<string, object[], object> java;
	public T GetStatic<T> (string field) => CallStatic<T> (field);
	public void CallStatic (string method, params object[] args) => java?.Invoke (className + "." + method, args);
	public T CallStatic<T> (string method, params object[] args) => java?.Invoke (className + "." + method, args) is T answer ? answer : default;
}
public class AndroidJavaProxy { public AndroidJavaProxy (string javaInterface) { } public void Invoke (string method) => Object.CallByName (this, method, null); }
}
namespace UnityEngine.UI {
public class Button : Component { public ClickEvent onClick = new (); }
public class ClickEvent { Action listeners; public void AddListener (Action call) => listeners += call; public void Invoke () => listeners?.Invoke (); }
}
namespace UnityEngine.SceneManagement {
public static class SceneManager { public static int loadedScene; public static void LoadScene (int index) { loadedScene = index; GameObject.scene.Clear (); } }
}
namespace UnityEngine.Advertisements {
/// <summary>
/// Empty body: this initializes nothing.
/// </summary>
public static class Advertisement { public static void Initialize (string gameId) { } }
}
