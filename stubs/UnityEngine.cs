// Stand-in for Unity: only what this project uses.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
	public static float Distance(Vector2 a, Vector2 b) => float.Hypot(a.x - b.x, a.y - b.y);
	public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 back => new(0, 0, -1);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public record struct Quaternion(Vector3 eulerAngles)
{
	public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
}

public static class Mathf
{
	public const float Rad2Deg = 57.29578f;
	public static float Atan2(float y, float x) => MathF.Atan2(y, x);
}

public static class Input
{
	public static bool multiTouchEnabled, mouseHeld;
	public static Vector3 mousePosition;
	/// <summary>
	/// Ignores which button is asked for and returns mouseHeld, unlike Unity, which reports the
	/// given button.
	/// </summary>
	public static bool GetMouseButton(int button) => mouseHeld;
}

public class Camera
{
	public static Camera main = new();
	/// <summary>
	/// Both conversions return the point unchanged, unlike Unity, which maps it through the
	/// camera's projection.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 position) => position;
	public Vector3 WorldToScreenPoint(Vector3 position) => position;
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
	public static void SetInt(string key, int value) => ints[key] = value;
}

public class Transform
{
	public Vector3 position, localPosition, localScale;
	public Quaternion rotation;
}

public class Animator
{
	public string trigger;
	public void SetTrigger(string name) => trigger = name;
}

public class ParticleSystem
{
	public bool isPlaying;
	public void Play() => isPlaying = true;
}

public class AudioClip { }

public class AudioSource
{
	public AudioClip clip;
	public bool loop, isPlaying;
	public float volume;
	public void Play() => isPlaying = true;
}

public class GameObject
{
	public Transform transform = new();
	public object[] components;
	public bool destroyed;
	public GameObject(params object[] components) { this.components = components; foreach (var m in components.OfType<MonoBehaviour>()) m.gameObject = this; }
	public void SendMessage(string methodName) { foreach (var m in components.OfType<MonoBehaviour>()) m.Invoke(methodName, 0); }
}

public class Object
{
	public static void Destroy(GameObject obj) => obj.destroyed = true;
}

public class MonoBehaviour : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
	public T[] GetComponents<T>() => gameObject.components.OfType<T>().ToArray();
	/// <summary>
	/// Calls the method at once and ignores time, unlike Unity, which waits that many seconds.
	/// </summary>
	public void Invoke(string methodName, float time) => GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);
}
