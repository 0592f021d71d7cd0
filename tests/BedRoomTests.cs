/*
 * Plays the bedroom level from start to finish on named objects built with Play, as a player
 * would: sweeping webs, binning trash, rubbing stains and puddles, opening closets, spraying
 * germs, and storing clothes, shoes and books, then choosing colours and pressing next. Each step
 * asserts when a tool's drag script appears or goes and what the scene leaves behind. The last
 * part checks the saved level, the ad call and the reset statics after next. It then checks that a
 * second nextLevel, sent with more progress already saved, keeps that progress.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BedRoomTests
{
	static GameObject Find (string name) => Play.Find (name);

	[Fact]
	public void BedroomPlaysFromTheBroomToNextLevel ()
	{
		// Saved progress starts at 0, and pressing next is expected to raise it to 1.
		PlayerPrefs.SetInt ("Levels", 0);
		Play.NewScene ();
		Play.Sound ();
		GameObject scene = new GameObject ("BedRoom_Scene");
		Play.Make ("broom", "RubbingCloth", "mop", "Spray", "sprayParticle", "GermsBG", "bar", "barBg", "bar1", "barBg1", "bar2", "barBg2",
			"water1", "water2", "indicator1", "indicator11", "indicator12", "indicator31", "indicator32", "indicator41", "indicator42",
			"indicator43", "indicator44", "Open door left side", "Open door right side", "Open door right side Lower",
			"Open door left side Lower", "Polish", "Polish1", "ShoeBrush", "ShoeBrush1", "shoes1", "shoes11", "shoes2", "shoes22",
			"sock1", "sock11", "sock2", "sock22", "Pillow11", "Pillow12", "blinder1", "blinder2", "BedSheet", "next-btn");
		// Numbered gives inclusive ranges: spiderWeb0 to spiderWeb4, MudStain1 to MudStain8,
		// indicator21 to indicator26, and 1 to 4 for the rest, as in Hit_01 to Hit_04.
		foreach (string set in new[] { "Hit_0", "spiderWeb", "MudStain", "indicator2", "Pant", "Cloth", "book", "smallGerm" })
			Play.Make (Play.Numbered (set, set == "spiderWeb" ? 0 : 1, set == "MudStain" ? 8 : set == "indicator2" ? 6 : 4));
		foreach (string germ in Play.Numbered ("germ", 1, 12))
			Play.Tagged (germ, "trashTag");
		Play.Make ("Pant11", "Pant22", "Pant33", "Pant44", "Cloth11", "Cloth22", "Cloth33", "Cloth44", "book11", "book22", "book33", "book44");
		GameObject bin = Play.Tagged ("DustBinFront", "trashTag");
		// The bin starts with one child, binBack, so four thrown pieces bring its childCount to 5.
		new GameObject ("binBack").transform.parent = bin.transform;
		bin.AddComponent<TrashCollision> ();
		GameObject[] trash = new GameObject[4];
		for (int i = 0; i < 4; i++)
			trash[i] = Play.Tagged ("Trash" + (i + 1), "trashTag");
		GameObject nozzle = Play.Tagged ("sprayNozzle", "Player");
		nozzle.AddComponent<germsCollisionScript> ();
		string[,] buttons = {
			{ "close door left side", "clothClosetLeft" }, { "close door right side", "clothClosetRight" },
			{ "close door right side Lower", "clothClosetRightLower" }, { "close door left side Lower", "clothClosetLeftLower" },
			{ "germsButton", "gemsButton" }, { "next-btn-button", "nextLevel" }
		};
		// Only index 5, the next button, starts enabled. tk2dButton sends nothing while disabled,
		// so each other click below works only once the scene has enabled that button.
		for (int i = 0; i < buttons.GetLength (0); i++)
			Play.Button (buttons[i, 0], scene, buttons[i, 1]).GetComponent<tk2dButton> ().enabled = i == 5;
		// Starts inactive and is expected to be switched on once the books are stored.
		GameObject timer = new GameObject ("timer");
		timer.SetActive (false);
		BedRoomScript bed = scene.AddComponent<BedRoomScript> ();
		bed.Bars = new[] { new GameObject ("grid0"), new GameObject ("grid1"), new GameObject ("grid2"), new GameObject ("grid3") };
		bed.bar = timer;
		GameObject broom = Find ("broom"), cloth = Find ("RubbingCloth"), mop = Find ("mop");

		// the broom arrives, becomes draggable, and sweeping both webs frees the trash
		Play.Wait (0.9f);
		// The broom's drag script arrives between 0.9 s and 1.1 s into the level.
		Assert.Null (broom.GetComponent<BedRoomDrag> ());
		Play.Wait (0.2f);
		Assert.NotNull (broom.GetComponent<BedRoomDrag> ());
		Play.Press (broom);
		Play.Rub (broom, Find ("spiderWeb0"));
		// One web is not enough: the trash stays fixed until the second web is cleared.
		Assert.Null (trash[0].GetComponent<BedRoomDrag> ());
		Play.Rub (broom, Find ("spiderWeb1"));
		Assert.All (trash, t => Assert.NotNull (t.GetComponent<BedRoomDrag> ()));
		Assert.Null (broom.GetComponent<BedRoomDrag> ());

		// four pieces in the bin hand on to the rubbing cloth 2 s later
		foreach (GameObject piece in trash)
		{
			Play.Throw (piece, bin);
			Assert.Null (piece.GetComponent<BedRoomDrag> ());
		}
		Assert.Equal (5, bin.transform.childCount);
		Play.Wait (1.9f);
		Assert.Null (cloth.GetComponent<BedRoomDrag> ());
		Play.Wait (0.2f);
		Assert.NotNull (cloth.GetComponent<BedRoomDrag> ());

		// mud stains, then puddles, open the two upper doors, which bring the broom back
		Play.Sweep<BedRoomDrag> (cloth, "MudStain1", "MudStain2", "MudStain3", "MudStain4", "MudStain5", "MudStain6");
		// Each wait of just over a second lets a delayed hand-over finish before Sweep asserts
		// that the next tool has its drag script.
		Play.Wait (1.1f);
		Play.Sweep<BedRoomDrag> (mop, "water1", "water2");
		Play.Click (Find ("close door left side"));
		Play.Click (Find ("close door right side"));
		Play.Wait (1.1f);
		Play.Sweep<BedRoomDrag> (broom, "spiderWeb3");
		Play.Wait (2.1f);
		Play.Sweep<BedRoomDrag> (cloth, "MudStain8");

		// clothes into the upper closet open the lower right door, whose germs the spray clears
		for (int i = 1; i <= 4; i++)
		{
			Play.Drop (Find ("Pant" + i), Find ("close door right side").transform.position);
			Play.Drop (Find ("Cloth" + i), Find ("close door left side").transform.position);
		}
		Play.Wait (2.1f);
		Play.Click (Find ("close door right side Lower"));
		Play.Click (Find ("germsButton"));
		Play.Wait (3.1f);
		Play.Press (Find ("Spray"));
		Play.DragTo (Find ("Spray"), Find ("GermsBG").transform.position);
		Assert.True (Find ("sprayParticle").GetComponent<ParticleSystem> ().isPlaying);
		nozzle.transform.position = Find ("germ5").transform.position;
		// Fourteen frames of contact with germ5 are expected to fade germ1 to full transparency as
		// well.
		for (int i = 0; i < 14; i++)
		{
			Play.Touch (nozzle, Find ("germ5"));
			Engine.Step (Play.Frame);
		}
		Assert.Equal (0f, Find ("germ1").GetComponent<SpriteRenderer> ().color.a);
		Play.Wait (2.1f);
		Play.Sweep<BedRoomDrag> (broom, "spiderWeb2");
		Play.Wait (2.1f);
		Play.Sweep<BedRoomDrag> (cloth, "MudStain7");

		// a sock let go elsewhere goes home and pulses again; then shoes and socks into the lower
		// right closet, sock2 to its slot sock22
		Vector3 home = Find ("sock1").transform.localPosition;
		// The origin lies outside every closet, so the sock returns to its starting local position
		// and gets its pulse effect back.
		Play.Drop (Find ("sock1"), new Vector3 (0f, 0f, 0f));
		Assert.Equal (home, Find ("sock1").transform.localPosition);
		Assert.NotNull (Find ("sock1").GetComponent<ScaleBtnEffect> ());
		foreach (string item in new[] { "Polish", "ShoeBrush", "shoes1", "shoes2", "sock1", "sock2" })
			Play.Drop (Find (item), Find ("close door right side Lower").transform.position);
		Play.Wait (2.1f);
		Assert.Equal (Find ("sock22").transform.localPosition, Find ("sock2").transform.localPosition);
		Play.Click (Find ("close door left side Lower"));
		for (int i = 1; i <= 4; i++)
			Play.Drop (Find ("book" + i), Find ("close door left side Lower").transform.position);
		Play.Wait (2.1f);
		Assert.True (timer.activeSelf);

		// the colour choices bring the next button
		scene.SendMessage ("grid", 2);
		// The colour choices are sent as int arguments. Grid 2 is expected to leave only grid2 of
		// the four bars active.
		scene.SendMessage ("pillowButton", 3);
		scene.SendMessage ("bliderButton", 1);
		scene.SendMessage ("bedSheetButton", 5);
		Assert.Equal (new[] { false, false, true, false }, System.Array.ConvertAll (bed.Bars, b => b.activeSelf));
		Assert.Equal ("pillo2 green1", Find ("Pillow12").GetComponent<tk2dSprite> ().spriteName);
		Play.Wait (1.1f);
		Assert.Equal (new Vector3 (2.93f, -2.47f, 0f), Find ("next-btn").transform.localPosition);

		var log = Play.Listen ();
		// Play.Click steps one frame after the button's zero-delay Invoke, so nextLevel has run
		// before the asserts.
		Play.Click (Find ("next-btn-button"));
		Assert.Contains ("TsAdsManager.InitializeAdmobInterstitial", log.ToString ());
		Assert.Equal (1, PlayerPrefs.GetInt ("Levels"));
		// The level's statics must be back at their starting values before the scene changes to
		// 1_Selection.
		Assert.True (BedRoomDrag.dragCounter == 1 && BedRoomScript.clothCounter == 0 && BedRoomScript.objCounter == 0);
		Assert.True (TrashCollision.isChild && BedRoomDrag.check1 == 0 && BedRoomDrag.check10 == 0);
		Assert.Equal ("1_Selection", SceneManager.GetActiveScene ().name);

		PlayerPrefs.SetInt ("Levels", 2);
		BedRoomScript again = new GameObject ("BedRoom_Scene").AddComponent<BedRoomScript> ();
		// The script is disabled so that it runs no Start or Update. A nextLevel sent while Levels
		// is already 2 must not lower the saved value.
		again.enabled = false;
		again.gameObject.SendMessage ("nextLevel");
		Engine.Step (Play.Frame);
		Assert.Equal (2, PlayerPrefs.GetInt ("Levels"));
	}
}
