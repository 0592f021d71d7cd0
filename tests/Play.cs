using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's world is static, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's and the player's part for the tests: makes the named objects that a scene's
/// scripts look up, steps frames, and sends the mouse and trigger messages the engine would.
/// </summary>
static class Play
{
	public const float Frame = 1f / 60f;
	static int placed;

	/// <summary>
	/// Loads an empty scene, which removes every object, and sets up the main camera.
	/// </summary>
	public static void NewScene ()
	{
		SceneManager.LoadScene ("Test");
		Engine.Step (Frame);
		GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3 (0f, 0f, -10f);
		camera.AddComponent<Camera> ().orthographicSize = 3.2f;
	}

	/// <summary>
	/// Each object shows both kinds of sprite, has a collider and a particle system, and stands on
	/// a spot of its own, away from the room's drop zones and from the other objects.
	/// </summary>
	public static GameObject Make (string name)
	{
		GameObject obj = new GameObject (name);
		placed++;
		obj.transform.position = new Vector3 (20f + placed % 30 * 2f, placed / 30 % 30 * 2f, 0f);
		obj.AddComponent<SpriteRenderer> ();
		obj.AddComponent<tk2dSprite> ();
		obj.AddComponent<BoxCollider> ();
		obj.AddComponent<ParticleSystem> ();
		return obj;
	}

	public static void Make (params string[] names)
	{
		foreach (string name in names)
			Make (name);
	}

	public static GameObject Tagged (string name, string tag)
	{
		GameObject obj = Make (name);
		obj.tag = tag;
		return obj;
	}

	public static string[] Numbered (string prefix, int first, int last)
	{
		string[] names = new string[last - first + 1];
		for (int i = first; i <= last; i++)
			names[i - first] = prefix + i;
		return names;
	}

	public static GameObject Button (string name, GameObject target, string message)
	{
		GameObject obj = Make (name);
		tk2dButton button = obj.AddComponent<tk2dButton> ();
		button.targetObject = target;
		button.messageName = message;
		return obj;
	}

	/// <summary>
	/// The sound player, as the scene holds it: its clips are in place before Awake.
	/// </summary>
	public static AudioScript Sound ()
	{
		GameObject obj = new GameObject ("AudioManager");
		obj.SetActive (false);
		AudioScript audio = obj.AddComponent<AudioScript> ();
		audio.bgClip = new AudioClip { length = 60f };
		audio.buttonSoundClip = new AudioClip { length = 0.5f };
		audio.brushSound = new AudioClip { length = 1f };
		audio.clothSound = new AudioClip { length = 1f };
		obj.SetActive (true);
		return audio;
	}

	public static GameObject Find (string name) => GameObject.Find (name);

	public static void Wait (float seconds)
	{
		for (float t = 0f; t < seconds; t += Frame)
			Engine.Step (Frame);
	}

	/// <summary>
	/// Sends a whole click: press, release and the button's click.
	/// </summary>
	public static void Click (GameObject obj)
	{
		Press (obj);
		obj.SendMessage ("OnMouseUp");
		obj.SendMessage ("OnMouseUpAsButton");
		Engine.Step (Frame);
	}

	public static void Press (GameObject obj)
	{
		Input.mousePosition = OnScreen (obj.transform.position);
		obj.SendMessage ("OnMouseDown");
	}

	/// <summary>
	/// Moves the held object's pointer to a world point, then lets one frame pass.
	/// </summary>
	public static void DragTo (GameObject obj, Vector3 world)
	{
		Input.mousePosition = OnScreen (world);
		obj.SendMessage ("OnMouseDrag");
		Engine.Step (Frame);
	}

	public static void Release (GameObject obj)
	{
		obj.SendMessage ("OnMouseUp");
		Engine.Step (Frame);
	}

	/// <summary>
	/// Picks the object up, drags it onto a world point and lets it go.
	/// </summary>
	public static void Drop (GameObject obj, Vector3 world)
	{
		Press (obj);
		DragTo (obj, world);
		Release (obj);
	}

	/// <summary>
	/// Rubs the held tool to and fro over the target until the target is clear, and a few frames
	/// more, as a player does until the stage moves on.
	/// </summary>
	public static void Rub (GameObject tool, GameObject target, int extra = 4)
	{
		SpriteRenderer sprite = target.GetComponent<SpriteRenderer> ();
		for (int i = 0; sprite.color.a > 0f || extra-- > 0; i++)
		{
			Assert.True (i < 1000, "rubbing " + target.name + " with " + tool.name + " never clears it");
			DragTo (tool, target.transform.position + new Vector3 (i % 2 == 0 ? 0.1f : -0.1f, 0f, 0f));
		}
	}

	/// <summary>
	/// Picks the tool up, once its drag script T is on it, rubs each target clear, checks that the
	/// stage took the script away, and lets the tool go.
	/// </summary>
	public static void Sweep<T> (GameObject tool, params string[] targets) where T : class
	{
		Assert.NotNull (tool.GetComponent<T> ());
		Engine.Step (Frame);
		Press (tool);
		foreach (string target in targets)
			Rub (tool, Find (target));
		Assert.Null (tool.GetComponent<T> ());
		Release (tool);
	}

	/// <summary>
	/// Drags the piece onto the box, where the engine reports the trigger contact, lets go, and
	/// checks that the box holds the piece.
	/// </summary>
	public static void Throw (GameObject piece, GameObject box)
	{
		Press (piece);
		DragTo (piece, box.transform.position);
		Touch (box, piece);
		Engine.Step (Frame);
		Release (piece);
		Assert.Same (box.transform, piece.transform.parent);
	}

	/// <summary>
	/// The engine reports a trigger contact to both objects.
	/// </summary>
	public static void Touch (GameObject a, GameObject b)
	{
		a.SendMessage ("OnTriggerEnter", b.GetComponent<Collider> ());
		b.SendMessage ("OnTriggerEnter", a.GetComponent<Collider> ());
	}

	/// <summary>
	/// Collects what the console is told from now on.
	/// </summary>
	public static StringWriter Listen ()
	{
		StringWriter log = new StringWriter ();
		Console.SetOut (log);
		return log;
	}

	/// <summary>
	/// Where a world point shows on the screen, through the main camera.
	/// </summary>
	static Vector3 OnScreen (Vector3 world)
	{
		Camera camera = Camera.main;
		Vector3 eye = camera.transform.position;
		return new Vector3 (((world.x - eye.x) / (camera.orthographicSize * camera.aspect) + 1f) / 2f * Screen.width,
			((world.y - eye.y) / camera.orthographicSize + 1f) / 2f * Screen.height, 0f);
	}
}
