/*
 * Plays the play room level from start to finish. The player puts toys into the toy box, clears
 * webs, trash, stains and puddles, and plays three battery mini-games, each opened by a toy
 * button. Clothes, stationery, books and toys are then sorted, which brings the rate, home and
 * replay buttons. Asserts track drag scripts, enabled buttons, console ad calls, and the statics
 * that the home and replay handlers reset. Replay is checked on a second, disabled script.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlayRoomTests
{
	static GameObject Find (string name) => Play.Find (name);

	[Fact]
	public void PlayRoomPlaysFromTheToysToItsEndButtons ()
	{
		Play.NewScene ();
		Play.Sound ();
		// Console output is collected before the script is added, so the ad call made on its first
		// frame is caught.
		var log = Play.Listen ();
		GameObject scene = new GameObject ("PlayRoom");
		Play.Make ("broom", "RubbingCloth", "mop", "indicator1", "indicator11", "indicator12", "indicator31", "indicator32",
			"bar", "barBg", "bar1", "barBg1", "bar2", "barBg2", "spiderWeb0", "spiderWeb1", "water1", "water2", "MINIGameBG1",
			"MINIGameBG2", "MINIGameBG3", "cellCircuit", "cellCircuit1", "cellCircuit2", "cell4", "cell3", "cell2", "cell1", "cell44",
			"cell333", "cell2222", "cell111", "cell_1", "cell_2", "cell_3", "cell_4", "toy44", "toy551", "toy66", "Cloth11", "Cloth22",
			"Cloth33", "Cloth44", "book11", "book22", "book33", "Stationary11", "Stationary22", "Stationary33", "Stationary44");
		// MudStain and indicator2 run from 1 to 6, and the rest from 1 to 4, as in Cloth1 to
		// Cloth4.
		foreach (string set in new[] { "Hit_0", "MudStain", "indicator2", "Cloth", "Stationary", "book" })
			Play.Make (Play.Numbered (set, 1, set == "MudStain" || set == "indicator2" ? 6 : 4));
		// Each name is cell, then the cell's number, then the set. So cell11, cell21, cell31 and
		// cell41 make up set 1, matching the names Cells looks up.
		for (int set = 1; set <= 3; set++)
			for (int i = 1; i <= 4; i++)
				Play.Make ("cell" + i + set);
		// Each box starts with one back child, so three toys bring the toy box's childCount to 4.
		GameObject box = Play.Tagged ("DustBinFront1", "trashTag"), bin = Play.Tagged ("DustBinFront", "trashTag");
		new GameObject ("boxBack").transform.parent = box.transform;
		new GameObject ("binBack").transform.parent = bin.transform;
		box.AddComponent<toyCollision> ();
		bin.AddComponent<PlayRoomTrash> ();
		GameObject[] toys = { Play.Tagged ("toy1", "trashTag"), Play.Tagged ("toy2", "trashTag"), Play.Tagged ("toy55", "trashTag") };
		foreach (GameObject toy in toys)
			toy.AddComponent<PlayRoomDrag> ();
		GameObject[] trash = new GameObject[4];
		for (int i = 0; i < 4; i++)
			trash[i] = Play.Tagged ("Trash" + (i + 1), "trashTag");
		string[,] buttons = {
			{ "toy4", "miniGame1" }, { "toy1Eyes", "toy1Eyes" }, { "toy5", "miniGame3" }, { "toy3Eyes", "toy3Eyes" },
			{ "toy6", "miniGame2" }, { "circle", "toyCircle" }, { "rate-us", "rateUs" }, { "home-btn", "home" }, { "replay", "replay" }
		};
		// Indices 6 and up (rate-us, home-btn and replay) start enabled; the toy buttons wait for
		// the scene to enable them.
		for (int i = 0; i < buttons.GetLength (0); i++)
			Play.Button (buttons[i, 0], scene, buttons[i, 1]).GetComponent<tk2dButton> ().enabled = i >= 6;
		scene.AddComponent<PlayRoomScript> ();
		GameObject broom = Find ("broom"), cloth = Find ("RubbingCloth");
		Engine.Step (Play.Frame);
		Assert.Contains ("TsAdsManager.ShowChartboost", log.ToString ());

		// a held toy stops pulsing; the three toys in the toy box bring the broom; the webs free
		// the trash
		toys[0].AddComponent<ScaleBtnEffect> ();
		Engine.Step (Play.Frame);
		Play.Press (toys[0]);
		Engine.Step (Play.Frame);
		Assert.Null (toys[0].GetComponent<ScaleBtnEffect> ());
		Play.Release (toys[0]);
		foreach (GameObject toy in toys)
			Play.Throw (toy, box);
		Assert.Equal (4, box.transform.childCount);
		Play.Wait (2.6f);
		Play.Sweep<PlayRoomDrag> (broom, "spiderWeb0", "spiderWeb1");

		// the four pieces in the bin bring the rubbing cloth 2 s later
		foreach (GameObject piece in trash)
		{
			Play.Throw (piece, bin);
			Assert.Null (piece.GetComponent<PlayRoomDrag> ());
		}
		Play.Wait (1.9f);
		Assert.Null (cloth.GetComponent<PlayRoomDrag> ());
		Play.Wait (0.2f);
		// By now bar1 is fully opaque.
		Assert.Equal (1f, Find ("bar1").GetComponent<SpriteRenderer> ().color.a);
		Play.Sweep<PlayRoomDrag> (cloth, "MudStain1", "MudStain2", "MudStain3", "MudStain4", "MudStain5", "MudStain6");
		Play.Wait (1.1f);
		Play.Sweep<PlayRoomDrag> (Find ("mop"), "water1", "water2");

		// the three battery mini-games, in the order the arrow leads
		Play.Click (Find ("toy4"));
		Play.Click (Find ("toy1Eyes"));
		// Each set's cells are dropped on a zone of their own. After set 1, the first mini-game's
		// background has shrunk to zero width and toy5 is enabled.
		Cells (1, new Vector3 (0.3f, -1f, 0f));
		Play.Wait (1f);
		Assert.Equal (0f, Find ("MINIGameBG1").transform.localScale.x);
		Assert.True (Find ("toy5").GetComponent<tk2dButton> ().enabled);
		Play.Click (Find ("toy5"));
		Play.Click (Find ("toy3Eyes"));
		Cells (3, new Vector3 (0.3f, -0.5f, 0f));
		Play.Click (Find ("toy6"));
		Play.Click (Find ("circle"));
		Cells (2, new Vector3 (-0.3f, -0.4f, 0f));

		// sorting: clothes, stationery, books and toys to their places bring the end buttons
		for (int i = 1; i <= 4; i++)
		{
			// Drops go to fixed world points, and only book1 to book3 are dropped.
			Play.Drop (Find ("Cloth" + i), new Vector3 (-2.5f, 0.8f, 0f));
			Play.Drop (Find ("Stationary" + i), new Vector3 (-3.6f, -0.3f, 0f));
			if (i < 4)
				Play.Drop (Find ("book" + i), new Vector3 (-0.5f, 0.1f, 0f));
		}
		Play.Drop (Find ("toy4"), new Vector3 (-0.5f, 1f, 0f));
		Play.Drop (Find ("toy5"), new Vector3 (-2f, -0.6f, 0f));
		// Once toy5 is in place, toy551 is fully transparent.
		Assert.Equal (0f, Find ("toy551").GetComponent<tk2dSprite> ().color.a);
		Play.Drop (Find ("toy6"), new Vector3 (-2f, -0.6f, 0f));
		Play.Wait (3.1f);
		Assert.Equal (new Vector3 (-0.06f, -0.48f, 0f), Find ("home-btn").transform.localPosition);

		Play.Click (Find ("rate-us"));
		Assert.Contains ("TsAdsManager.RateUs", log.ToString ());
		Play.Click (Find ("home-btn"));
		// Going home resets the flags and counters and loads 0_MainMenu.
		Assert.True (PlayRoomTrash.isChild1 && toyCollision.isChild && PlayRoomScript.cellCounter == 0 && PlayRoomScript.objCounter == 0);
		Assert.True (PlayRoomDrag.dragCounter == 1 && PlayRoomDrag.check1 == 0);
		Assert.Equal ("0_MainMenu", SceneManager.GetActiveScene ().name);

		// The flag and counter are moved away from their reset values. Replay, sent to a disabled
		// script that runs no Update, must then restore them itself.
		PlayRoomTrash.isChild1 = false;
		PlayRoomScript.objCounter = 15;
		PlayRoomScript again = new GameObject ("PlayRoom").AddComponent<PlayRoomScript> ();
		again.enabled = false;
		again.gameObject.SendMessage ("replay");
		Engine.Step (Play.Frame);
		Assert.True (PlayRoomTrash.isChild1 && PlayRoomScript.objCounter == 0);
		Assert.Equal ("1_Selection", SceneManager.GetActiveScene ().name);
	}

	/// <summary>
	/// Once the set's four cells have come in, drops each into the mini-game's slot zone.
	/// </summary>
	static void Cells (int set, Vector3 zone)
	{
		// The first wait lets the four cells arrive before dragging; the last lets the stage
		// finish.
		Play.Wait (1.1f);
		for (int i = 1; i <= 4; i++)
			Play.Drop (Find ("cell" + i + set), zone);
		Play.Wait (2.1f);
	}
}
