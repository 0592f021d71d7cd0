/*
 * Plays the kitchen level from start to finish. The player clears webs and trash, stains and
 * puddles, cleans the sink and the stove with sponge and soap, and puts cutlery and plates into
 * cabinets. The camera then zooms in while the broken cabinet is glued and painted, the bugs are
 * sprayed, the dishes are stored, and next is pressed. Each step asserts which buttons and drag
 * scripts the scene has enabled or removed. The end checks the saved level, the ad call, the reset
 * statics and the loaded scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class KitchenTests
{
	static GameObject Find (string name) => Play.Find (name);

	[Fact]
	public void KitchenPlaysFromTheBroomToNextLevel ()
	{
		// Starting from saved level 1, pressing next is expected to save 2.
		PlayerPrefs.SetInt ("Levels", 1);
		Play.NewScene ();
		AudioScript audio = Play.Sound ();
		GameObject scene = new GameObject ("Kitchen_Scene");
		Play.Make ("broom", "RubbingCloth", "mop", "indicator1", "indicator11", "indicator12", "indicator31", "indicator32",
			"indicator60", "indicator61", "bar", "barBg", "bar1", "barBg1", "bar2", "barBg2", "water1", "water2", "sinkBG", "sponge",
			"sponge1", "soap", "soap1", "liquid", "liquid1", "soapParticle", "soapParticle1", "gum", "wtrP", "bubbles", "bubbles1",
			"Dust1", "StoveBG", "welder", "SparkParticle", "openDoor1", "CloseDoor1", "openDoor2", "CloseDoor2", "openDoor3",
			"CloseDoor3", "openDoor4", "CloseDoor4", "spiderWeb0", "spiderWeb1", "spiderWeb2", "plate2", "plate3", "plate22",
			"plate33", "glue bottel", "GlueLayer1", "GlueLayer2", "piece1", "piece2", "piece11", "piece22", "crack 1", "crack 21",
			"paint-rack", "painParticle", "Spray", "sprayParticle", "next-btn");
		// The ranges are inclusive: MudStain1 to 9, indicator21 to 26, stain1 to 3, and 1 to 4 for
		// the others. stove and stove1 give both stove1 to stove4 and stove11 to stove14.
		foreach (string set in new[] { "Hit_0", "MudStain", "indicator2", "indicator12", "stove", "stove1", "stain", "fork", "spoon", "bug", "Dish" })
			Play.Make (Play.Numbered (set, 1, set == "MudStain" ? 9 : set == "indicator2" ? 6 : set == "stain" ? 3 : 4));
		Play.Make ("fork11", "fork22", "fork33", "fork44", "spoon11", "spoon22", "spoon33", "spoon44", "Dish11", "Dish22", "Dish33", "Dish44");
		GameObject bin = Play.Tagged ("DustBinFront", "trashTag");
		new GameObject ("binBack").transform.parent = bin.transform;
		bin.AddComponent<KitchenTrashCollision> ();
		GameObject[] trash = new GameObject[4];
		for (int i = 0; i < 4; i++)
			trash[i] = Play.Tagged ("Trash" + (i + 1), "trashTag");
		string[,] buttons = {
			{ "sinkButton", "sinkButton" }, { "spongeButton", "SpongeActive" }, { "soapButton", "soapActive" }, { "pipe", "openTap" },
			{ "StoveButton", "stoveButton" }, { "spongeButton1", "SpongeActive1" }, { "soapButton1", "soapActive1" },
			{ "cabinet1", "forkCabinetButton" }, { "cabinet2", "PlateCabinetButton" }, { "plate1", "brokenPlate1Button" },
			{ "plate4", "brokenPlate4Button" }, { "cabinet3", "brokenCabinetButton" }, { "caninet4", "dishCabinetButton" },
			{ "next-btn-button", "nextLevel" }
		};
		for (int i = 0; i < buttons.GetLength (0); i++)
			Play.Button (buttons[i, 0], scene, buttons[i, 1]).GetComponent<tk2dButton> ().enabled = buttons[i, 0] == "next-btn-button";
		Find ("cabinet1").transform.position = new Vector3 (-2.99f, 1.42f, 0f);
		Find ("caninet4").GetComponent<SpriteRenderer> ().size = new Vector2 (4f, 1f);
		// The bugs sit along caninet4, 1.1 apart about its centre. Their x offsets are -1.65,
		// -0.55, 0.55 and 1.65, all within its sprite, which is 4 wide.
		for (int i = 1; i <= 4; i++)
			Find ("bug" + i).transform.position = Find ("caninet4").transform.position + new Vector3 ((i - 2.5f) * 1.1f, 0f, 0f);
		scene.AddComponent<KitchenScene> ();
		GameObject broom = Find ("broom"), cloth = Find ("RubbingCloth");
		Camera camera = Camera.main;

		// the broom arrives and becomes draggable; the webs free the trash, which the bin keeps
		Play.Wait (0.9f);
		// The broom gets its drag script between 0.9 s and 1.1 s in.
		Assert.Null (broom.GetComponent<KitchenDrag> ());
		Play.Wait (0.2f);
		Play.Sweep<KitchenDrag> (broom, "spiderWeb0", "spiderWeb1");
		foreach (GameObject piece in trash)
		{
			Play.Throw (piece, bin);
			Assert.Null (piece.GetComponent<KitchenDrag> ());
		}
		Play.Wait (2.1f);
		Play.Sweep<KitchenDrag> (cloth, "MudStain1", "MudStain2", "MudStain3", "MudStain4", "MudStain5", "MudStain6");
		Play.Wait (1.1f);
		Play.Sweep<KitchenDrag> (Find ("mop"), "water1", "water2");

		// sink: sponge and soap, then the dust, the tap and the stove
		Play.Click (Find ("sinkButton"));
		Play.Wait (1.1f);
		Play.Click (Find ("spongeButton"));
		Play.Click (Find ("soapButton"));
		Play.Drop (Find ("soap"), Find ("sponge").transform.position);
		Play.Wait (4.1f);
		Play.Sweep<KitchenDrag> (Find ("sponge"), "Dust1");
		Play.Click (Find ("pipe"));
		Play.Wait (6.1f);
		Play.Click (Find ("StoveButton"));
		Play.Wait (1.1f);
		Play.Click (Find ("spongeButton1"));
		Play.Click (Find ("soapButton1"));
		// A single click turns soapButton1 off, so a second click sends nothing.
		Assert.False (Find ("soapButton1").GetComponent<tk2dButton> ().enabled);
		Play.Drop (Find ("soap1"), Find ("sponge1").transform.position);
		Play.Wait (4.1f);
		// a cleared stain leaves the step open while the others remain
		Play.Press (Find ("sponge1"));
		Play.Rub (Find ("sponge1"), Find ("stain1"));
		Play.Release (Find ("sponge1"));
		Play.Sweep<KitchenDrag> (Find ("sponge1"), "stain2", "stain3");
		Play.Wait (2.1f);
		Play.Sweep<KitchenDrag> (Find ("welder"), "stove1", "stove2", "stove3", "stove4");

		// the fork cabinet brings the broom and the cloth back; eight forks and spoons open cabinet2
		Play.Click (Find ("cabinet1"));
		Play.Wait (1.1f);
		Play.Sweep<KitchenDrag> (broom, "spiderWeb2");
		Play.Wait (2.1f);
		Play.Sweep<KitchenDrag> (cloth, "MudStain7");
		string[] cutlery = { "fork1", "fork2", "fork3", "fork4", "spoon1", "spoon2", "spoon3", "spoon4" };
		// cabinet2 is checked before each drop: it stays disabled until all eight items are in,
		// and only then is enabled.
		foreach (string item in cutlery)
		{
			Assert.False (Find ("cabinet2").GetComponent<tk2dButton> ().enabled);
			Play.Drop (Find (item), Find ("cabinet1").transform.position);
			Play.Wait (2.1f);
		}
		Assert.True (Find ("cabinet2").GetComponent<tk2dButton> ().enabled);

		// broken plates out, the cloth, good plates in; the broken cabinet zooms the camera
		Play.Click (Find ("cabinet2"));
		Play.Click (Find ("plate1"));
		Play.Click (Find ("plate4"));
		Play.Wait (1.1f);
		// With the sounds script on it, the stain starts the cloth sound when the cloth touches
		// it, and clearing the stain stops that sound.
		Find ("MudStain8").AddComponent<sounds> ();
		Play.Touch (Find ("MudStain8"), cloth);
		AudioSource clothSound = System.Array.Find (audio.gameObject.GetComponents<AudioSource> (), a => a.clip == audio.clothSound);
		Assert.True (clothSound.isPlaying);
		Play.Sweep<KitchenDrag> (cloth, "MudStain8");
		Assert.False (clothSound.isPlaying);
		Play.Drop (Find ("plate2"), Find ("cabinet2").transform.position);
		Play.Wait (2.1f);
		// One good plate is not enough to enable cabinet3.
		Assert.False (Find ("cabinet3").GetComponent<tk2dButton> ().enabled);
		Play.Drop (Find ("plate3"), Find ("cabinet2").transform.position);
		Play.Wait (2.1f);
		Play.Click (Find ("cabinet3"));
		Play.Wait (1f);
		// One second into the zoom, the size lies between the starting 3.2 and 1.55. A second
		// later it has settled at 1.55, and the camera stands at a new fixed position.
		Assert.InRange (camera.orthographicSize, 1.56f, 3.19f);
		Play.Wait (1f);
		Assert.Equal (1.55f, camera.orthographicSize, 3);
		Assert.Equal (new Vector3 (2.08f, 1.51f, -10f), camera.transform.position);

		// glue, pieces and paint; then the spray on the bugs, the cloth, and the dishes
		Play.Drop (Find ("glue bottel"), Find ("cabinet3").transform.position);
		Play.Wait (5.6f);
		Play.Drop (Find ("piece11"), Find ("cabinet3").transform.position);
		Play.Drop (Find ("piece22"), Find ("cabinet3").transform.position);
		Play.Wait (3.2f);
		GameObject rack = Find ("paint-rack");
		Play.Press (rack);
		// Drags one frame at a time until painting ends and the rack loses its drag script,
		// failing after 300 frames.
		for (int i = 0; rack.GetComponent<KitchenDrag> () != null; i++)
		{
			Assert.True (i < 300);
			Play.DragTo (rack, Find ("cabinet3").transform.position);
		}
		Play.Wait (2.1f);
		// After painting, the camera is back at the size of 3.2 that NewScene gave it.
		Assert.Equal (3.2f, camera.orthographicSize, 3);
		Play.Click (Find ("caninet4"));
		Play.Wait (1.1f);
		Play.Press (Find ("Spray"));
		Play.Rub (Find ("Spray"), Find ("bug1"));
		Play.Release (Find ("Spray"));
		Play.Sweep<KitchenDrag> (Find ("Spray"), "bug2", "bug3", "bug4");
		Play.Wait (2.1f);
		Play.Sweep<KitchenDrag> (cloth, "MudStain9");
		for (int i = 1; i <= 4; i++)
			Play.Drop (Find ("Dish" + i), Find ("caninet4").transform.position);
		Play.Wait (3.1f);
		// After the last dish, the next button has moved to its shown place.
		Assert.Equal (new Vector3 (3.58f, -2.47f, 0f), Find ("next-btn").transform.localPosition);

		// Console output from here on is collected, so the ad call made by next can be matched.
		var log = Play.Listen ();
		Play.Click (Find ("next-btn-button"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Levels"));
		Assert.Contains ("TsAdsManager.ShowUnityAd", log.ToString ());
		// The counters and flags are reset before the scene changes.
		Assert.True (KitchenScene.forkCounter == 0 && KitchenScene.PlatesCounter == 0 && KitchenScene.DishCounter == 0);
		Assert.True (KitchenDrag.dragCounter == 1 && KitchenTrashCollision.isChild && KitchenDrag.check1 == 0);
		Assert.Equal ("1_Selection", SceneManager.GetActiveScene ().name);
	}
}
