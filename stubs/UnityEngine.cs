// Stand-in for the Unity engine's object model and frame loop (UnityEngine), written for this
// project; it is not Unity. It holds what src/ calls, and what the example and the tests read back,
// doing the engine's real work: objects found by name, components added and removed,
// Awake/Start/Update called, Invoke and coroutines timed on frame time, messages sent by name.
// Engine.Step, which Unity has no counterpart for, plays one frame of the engine's loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>
		/// Takes effect at the end of the frame; a null argument is ignored.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj != null && !Engine.doomed.Contains (obj))
				Engine.doomed.Add (obj);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add (transform);
			Engine.objects.Add (this);
		}

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>
		/// Activating an object calls Awake on those of its components that were added while it was
		/// inactive.
		/// </summary>
		public void SetActive (bool value)
		{
			active = value;
			Wake ();
		}

		void Wake ()
		{
			if (!activeInHierarchy)
				return;
			foreach (Component component in components.ToArray ())
				if (!component.awake)
				{
					component.awake = true;
					Engine.Call (component, "Awake", false, null);
				}
			foreach (Transform child in transform.children.ToArray ())
				child.gameObject.Wake ();
		}

		/// <summary>
		/// Adds first what the type's RequireComponent attributes ask for, then calls Awake at once on
		/// an active object; on an inactive one, when it is activated.
		/// </summary>
		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes (typeof (RequireComponent), true))
				if (GetComponent (need.type) == null)
					AddComponent (need.type);
			Component component = (Component)Activator.CreateInstance (type, true);
			component.gameObject = this;
			components.Add (component);
			Wake ();
			return component;
		}

		public Component GetComponent (Type type)
		{
			return components.Find (type.IsInstanceOfType);
		}

		public T GetComponent<T> () where T : class
		{
			return GetComponent (typeof (T)) as T;
		}

		public T[] GetComponents<T> () where T : class
		{
			return components.FindAll (c => c is T).ConvertAll (c => c as T).ToArray ();
		}

		/// <summary>
		/// Finds an active object by its exact name.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Engine.objects.Find (o => o.name == name && o.activeInHierarchy);
		}

		/// <summary>
		/// Calls the named method, whatever its access, on every component of this object; a
		/// component without it is passed over.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToArray ())
				Engine.Call (component, methodName, false, null);
		}

		public void SendMessage (string methodName, object value)
		{
			foreach (Component component in components.ToArray ())
				Engine.Call (component, methodName, true, value);
		}
	}

	public class Component : Object
	{
		internal bool awake;

		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T> () where T : class
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Calls the named method of this behaviour after that many seconds of frame time, unless it
		/// has been destroyed by then.
		/// </summary>
		public void Invoke (string methodName, float time)
		{
			Engine.At (this, time, () => Engine.Call (this, methodName, false, null));
		}

		/// <summary>
		/// Runs the routine up to its first yield now; a WaitForSeconds resumes it after that many
		/// seconds of frame time, anything else on the next frame.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			if (!routine.MoveNext ())
				return;
			float wait = routine.Current is WaitForSeconds pause ? pause.seconds : 0f;
			Engine.At (this, wait, () => StartCoroutine (routine));
		}

		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3 (1f, 1f, 1f);
		public Vector3 localEulerAngles { get; set; }

		/// <summary>
		/// A child's position follows its parent's; parents' scale and rotation are not applied.
		/// </summary>
		public Vector3 position
		{
			get => up == null ? localPosition : up.position + localPosition;
			set => localPosition = up == null ? value : value - up.position;
		}

		/// <summary>
		/// The object keeps its world position when it changes parent.
		/// </summary>
		public Transform parent
		{
			get => up;
			set
			{
				Vector3 world = position;
				up?.children.Remove (this);
				up = value;
				up?.children.Add (this);
				position = world;
			}
		}

		public int childCount => children.Count;

		/// <summary>
		/// Turns about a unit axis by adding to the Euler angles, which is exact while the object
		/// turns about one axis.
		/// </summary>
		public void Rotate (Vector3 axis, float angle)
		{
			localEulerAngles += axis * angle;
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent (Type type)
		{
			this.type = type;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu (string menuName)
		{
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// The engine's loop and world: the scene's objects, pending Invokes and coroutines, objects to
	/// destroy and the scene to load.
	/// </summary>
	public static class Engine
	{
		const float Epsilon = 1e-4f;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Object> doomed = new List<Object> ();
		static readonly List<(MonoBehaviour owner, double due, int frame, Action run)> timers = new List<(MonoBehaviour, double, int, Action)> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static double now;
		static int frame;
		internal static string sceneToLoad;

		/// <summary>
		/// Plays one frame of the given length: Start where due, Update, due Invokes and coroutines,
		/// LateUpdate (where the tweens move), then the frame's destroys and a requested scene load.
		/// </summary>
		public static void Step (float deltaTime)
		{
			frame++;
			now += deltaTime;
			Time.deltaTime = deltaTime;
			Time.time = (float)now;
			foreach (MonoBehaviour behaviour in Behaviours (false))
			{
				behaviour.started = true;
				Call (behaviour, "Start", false, null);
			}
			foreach (MonoBehaviour behaviour in Behaviours (true))
				if (behaviour.enabled)
					Call (behaviour, "Update", false, null);
			var due = timers.FindAll (t => t.frame < frame && t.due <= now + Epsilon);
			due.Sort ((a, b) => a.due.CompareTo (b.due));
			foreach (var timer in due)
			{
				timers.Remove (timer);
				if (!timer.owner.destroyed)
					timer.run ();
			}
			foreach (MonoBehaviour behaviour in Behaviours (true))
				if (behaviour.enabled)
					Call (behaviour, "LateUpdate", false, null);
			foreach (Object obj in doomed.ToArray ())
				Remove (obj);
			doomed.Clear ();
			if (sceneToLoad != null)
			{
				SceneManager.active = new Scene (sceneToLoad);
				sceneToLoad = null;
				foreach (GameObject obj in objects.ToArray ())
					Remove (obj);
				timers.Clear ();
			}
		}

		static List<MonoBehaviour> Behaviours (bool started)
		{
			var found = new List<MonoBehaviour> ();
			foreach (GameObject obj in objects.ToArray ())
				if (obj.activeInHierarchy)
					foreach (Component component in obj.components)
						if (component is MonoBehaviour behaviour && behaviour.enabled && behaviour.started == started)
							found.Add (behaviour);
			return found;
		}

		internal static void At (MonoBehaviour owner, float delay, Action run)
		{
			timers.Add ((owner, now + delay, frame, run));
		}

		static void Remove (Object obj)
		{
			obj.destroyed = true;
			if (obj is Component component)
			{
				component.gameObject.components.Remove (component);
				return;
			}
			GameObject gameObject = (GameObject)obj;
			objects.Remove (gameObject);
			gameObject.transform.parent = null;
			foreach (Component part in gameObject.components)
				part.destroyed = true;
			foreach (Transform child in gameObject.transform.children.ToArray ())
				Remove (child.gameObject);
		}

		/// <summary>
		/// Calls a method by name on the target, passing the value to a method that takes one
		/// argument; a target without the method is passed over. Exceptions reach the caller.
		/// </summary>
		internal static void Call (object target, string name, bool hasValue, object value)
		{
			MethodInfo method = Method (target.GetType (), name);
			if (method == null)
				return;
			object[] args = method.GetParameters ().Length == 0 ? null : new[] { hasValue ? value : null };
			try
			{
				method.Invoke (target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		static MethodInfo Method (Type type, string name)
		{
			if (methods.TryGetValue ((type, name), out MethodInfo found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = Array.Find (t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
					m => m.Name == name && m.GetParameters ().Length <= 1);
			return methods[(type, name)] = found;
		}
	}
}
