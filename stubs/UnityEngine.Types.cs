// Stand-in for the Unity engine's value types, built-in components and services (UnityEngine,
// UnityEngine.SceneManagement), written for this project; it is not Unity. Only what src/ calls,
// plus the few setters through which the example and the tests play the player's and the engine's
// part (the mouse position, an audio clip's length).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up => new Vector3 (0f, 1f, 0f);

		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0f);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);

		/// <summary>
		/// Vectors closer than 1e-5 compare equal.
		/// </summary>
		public static bool operator == (Vector3 a, Vector3 b) => Distance (a, b) < 1e-5f;
		public static bool operator != (Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals (object other) => other is Vector3 v && this == v;
		public override int GetHashCode () => (x, y, z).GetHashCode ();

		public static float Distance (Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
		}

		/// <summary>
		/// t is clamped to 0..1.
		/// </summary>
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}

		public override string ToString () => string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Bounds
	{
		public Vector3 center, size;

		public Bounds (Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		/// <summary>
		/// Edges count as inside.
		/// </summary>
		public bool Contains (Vector3 point)
		{
			return Math.Abs (point.x - center.x) <= size.x / 2 && Math.Abs (point.y - center.y) <= size.y / 2
				&& Math.Abs (point.z - center.z) <= size.z / 2;
		}
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random ();

		/// <summary>
		/// The maximum is excluded.
		/// </summary>
		public static int Range (int min, int max) => source.Next (min, max);

		/// <summary>
		/// The maximum is included.
		/// </summary>
		public static float Range (float min, float max) => min + (float)source.NextDouble () * (max - min);
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		internal static float time;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Input
	{
		/// <summary>
		/// In pixels from the bottom left of the screen; set by whoever plays the player's part.
		/// </summary>
		public static Vector3 mousePosition { get; set; }
	}

	public static class Cursor
	{
		public static bool visible { get; set; } = true;
	}

	public enum ScreenOrientation
	{
		LandscapeLeft = 3,
		Landscape = LandscapeLeft
	}

	public static class Screen
	{
		public const int width = 960, height = 640;

		public static ScreenOrientation orientation { get; set; }
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly System.Collections.Generic.Dictionary<string, int> ints = new System.Collections.Generic.Dictionary<string, int> ();

		public static int GetInt (string key) => ints.TryGetValue (key, out int value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Application
	{
		public static void LoadLevel (string name)
		{
			SceneManagement.SceneManager.LoadScene (name);
		}
	}

	public class Camera : Behaviour
	{
		public float aspect = (float)Screen.width / Screen.height;
		public float orthographicSize = 5f;

		/// <summary>
		/// The first active camera tagged MainCamera.
		/// </summary>
		public static Camera main => Engine.objects.Find (o => o.tag == "MainCamera" && o.activeInHierarchy)?.GetComponent<Camera> ();

		/// <summary>
		/// Maps as an orthographic camera looking down +z: the screen's height spans twice
		/// orthographicSize, its width that times aspect, and z is the distance from the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint (Vector3 point)
		{
			Vector3 eye = transform.position;
			return new Vector3 (eye.x + (point.x / Screen.width * 2f - 1f) * orthographicSize * aspect,
				eye.y + (point.y / Screen.height * 2f - 1f) * orthographicSize, eye.z + point.z);
		}
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color (1f, 1f, 1f, 1f);
		public Vector2 size = new Vector2 (1f, 1f);
		public int sortingOrder;

		/// <summary>
		/// Centred on the object and as large as size, flat in z.
		/// </summary>
		public Bounds bounds => new Bounds (transform.position, size);
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3 (1f, 1f, 1f);
	}

	public enum RigidbodyConstraints
	{
		FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public RigidbodyConstraints constraints;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	/// <summary>
	/// Sound data is not loaded here: a clip is only its length in seconds.
	/// </summary>
	public class AudioClip : Object
	{
		public float length;
	}

	/// <summary>
	/// Plays its clip from Play until Stop, or until the clip's length has passed in frame time
	/// when it does not loop. playOnAwake has no effect on a source added from a script.
	/// </summary>
	public class AudioSource : Behaviour
	{
		float startedAt = float.NaN;

		public AudioClip clip;
		public bool loop;
		public bool playOnAwake = true;
		public float volume = 1f;

		public bool isPlaying => clip != null && !float.IsNaN (startedAt) && (loop || Time.time - startedAt < clip.length);

		public void Play ()
		{
			startedAt = Time.time;
		}

		public void Stop ()
		{
			startedAt = float.NaN;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public Scene (string name)
		{
			this.name = name;
		}

		public string name { get; }
	}

	public static class SceneManager
	{
		internal static Scene active = new Scene ("");

		/// <summary>
		/// The scene loads at the end of the frame: the old scene's objects are removed and the new
		/// one becomes the active scene.
		/// </summary>
		public static void LoadScene (string sceneName)
		{
			Engine.sceneToLoad = sceneName;
		}

		public static Scene GetActiveScene () => active;
	}
}
