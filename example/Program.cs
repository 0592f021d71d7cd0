// Does the engine's part for the title screen and the room selection, as the scenes would: loads
// the title scene, makes the objects MainMenu looks up, then on "1_Selection" the objects
// SelectionScript looks up, and plays the player's clicks.
// Usage: dotnet run --project example -- [Levels]   (the saved progress, 0 when absent)
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
	const float Frame = 1f / 60f;

	static void Main (string[] args)
	{
		PlayerPrefs.SetInt ("Levels", args.Length > 0 ? int.Parse (args[0]) : 0);

		Load ("0_MainMenu");
		GameObject menu = Holder ("MainMenu");
		GameObject play = Button ("PlayButton", menu, "playButton", new Vector3 (-2.22f, -4f, 0f));
		GameObject rate = Button ("RateUsButton", menu, "RateUsButton", new Vector3 (-1.34f, -4f, 0f));
		GameObject title = new GameObject ("titleText");
		title.transform.position = new Vector3 (-1.806606f, 4f, 0f);
		menu.AddComponent<MainMenu> ();
		for (float t = 0f; t < 1.1f; t += Frame)
			Engine.Step (Frame);
		foreach (GameObject obj in new[] { play, rate, title })
			Console.WriteLine (obj.name + " stands at " + obj.transform.position + ", carrying "
				+ string.Join (", ", Array.ConvertAll (obj.GetComponents<MonoBehaviour> (), c => c.GetType ().Name)));
		Click (rate);
		Click (play);
		while (SceneManager.GetActiveScene ().name == "0_MainMenu")
			Engine.Step (Frame);

		Console.WriteLine ("Scene " + SceneManager.GetActiveScene ().name + ", Levels " + PlayerPrefs.GetInt ("Levels"));
		GameObject selection = Holder ("Selection");
		string[] rooms = { "BedRoom", "Kitchen", "PlayRoom" };
		string[] messages = { "BedRoomButton", "KitchenButton", "PlayRoomButton" };
		for (int i = 0; i < 3; i++)
		{
			Button (rooms[i], selection, messages[i], new Vector3 (-3f + 3f * i, 0f, 0f)).GetComponent<tk2dButton> ().enabled = false;
			new GameObject ("BlackLayer" + (i + 1)).AddComponent<tk2dSprite> ().color = new Color (0f, 0f, 0f, 0.6f);
		}
		GameObject loading = new GameObject ("loading");
		loading.SetActive (false);
		GameObject bar = new GameObject ("blueBar");
		bar.transform.parent = loading.transform;
		bar.transform.localScale = new Vector3 (0f, 1f, 1f);
		selection.AddComponent<SelectionScript> ().laoding = loading;
		Engine.Step (Frame);
		int last = Array.FindLastIndex (rooms, r => GameObject.Find (r).GetComponent<tk2dButton> ().enabled);
		Console.WriteLine ("Unlocked: " + string.Join (", ", Array.FindAll (rooms, r => GameObject.Find (r).GetComponent<tk2dButton> ().enabled)));
		Click (GameObject.Find (rooms[last]));
		for (int frame = 1; SceneManager.GetActiveScene ().name == "1_Selection"; frame++)
		{
			Engine.Step (Frame);
			Console.WriteLine ("frame " + frame + ": blueBar scale x " + bar.transform.localScale.x.ToString ("F3"));
		}
		Console.WriteLine ("Scene " + SceneManager.GetActiveScene ().name + " loaded");
	}

	static void Load (string scene)
	{
		SceneManager.LoadScene (scene);
		Engine.Step (Frame);
	}

	/// <summary>
	/// The scene's main camera and the object that holds its script.
	/// </summary>
	static GameObject Holder (string name)
	{
		GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3 (0f, 0f, -10f);
		camera.AddComponent<Camera> ().orthographicSize = 3.2f;
		return new GameObject (name);
	}

	static GameObject Button (string name, GameObject target, string message, Vector3 position)
	{
		GameObject obj = new GameObject (name);
		obj.transform.position = position;
		tk2dButton button = obj.AddComponent<tk2dButton> ();
		button.targetObject = target;
		button.messageName = message;
		return obj;
	}

	/// <summary>
	/// What the engine sends on a click: press, release, and the click itself.
	/// </summary>
	static void Click (GameObject obj)
	{
		Console.WriteLine ("Click " + obj.name);
		obj.SendMessage ("OnMouseDown");
		obj.SendMessage ("OnMouseUp");
		obj.SendMessage ("OnMouseUpAsButton");
		Engine.Step (Frame);
	}
}
