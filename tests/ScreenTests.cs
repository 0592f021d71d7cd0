/*
 * Drives the title menu and the room selection screen through simulated frames and checks what
 * they do to buttons, effects and the active scene. The first test builds a menu with play and
 * rate buttons and a title text, then checks the effects against time and clicks play. The second
 * seeds the "Levels" preference and checks which rooms open. It then checks that choosing an open
 * room disables every room button, shows the loading object and grows the bar until the kitchen
 * scene becomes active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ScreenTests
{
	[Fact]
	public void TitleAddsEffectsOnlyOnceThePlayButtonHasArrivedAndPlayLoadsSelection ()
	{
		Play.NewScene ();
		GameObject menu = new GameObject ("MainMenu");
		GameObject play = Play.Button ("PlayButton", menu, "playButton");
		GameObject rate = Play.Button ("RateUsButton", menu, "RateUsButton");
		GameObject title = Play.Make ("titleText");
		menu.AddComponent<MainMenu> ();

		// Effects must still be missing at 0.9 seconds and present by 1.1 seconds, so the two
		// checks bracket the moment the play button settles at -2.22 on x.
		Play.Wait (0.9f);
		Assert.Null (play.GetComponent<ButtonEffect> ());
		Assert.Null (title.GetComponent<DownArrowEffect> ());
		Play.Wait (0.2f);
		Assert.Equal (-2.22f, play.transform.position.x, 3);
		Assert.NotNull (play.GetComponent<ButtonEffect> ());
		Assert.NotNull (rate.GetComponent<ButtonEffect> ());
		Assert.NotNull (title.GetComponent<DownArrowEffect> ());

		// Clicking play must disable both menu buttons as well as switching to "1_Selection".
		Play.Click (play);
		Assert.False (play.GetComponent<tk2dButton> ().enabled);
		Assert.False (rate.GetComponent<tk2dButton> ().enabled);
		Assert.Equal ("1_Selection", SceneManager.GetActiveScene ().name);
	}

	[Fact]
	public void SelectionUnlocksFromLevelsAndLoadsTheChosenRoomAfterTheBar ()
	{
		// With Levels at 1, the kitchen at index 1 must be open with its black layer fully
		// transparent, while the play room stays locked behind an opaque layer.
		PlayerPrefs.SetInt ("Levels", 1);
		Play.NewScene ();
		GameObject selection = new GameObject ("Selection");
		GameObject[] rooms = {
			Play.Button ("BedRoom", selection, "BedRoomButton"),
			Play.Button ("Kitchen", selection, "KitchenButton"),
			Play.Button ("PlayRoom", selection, "PlayRoomButton")
		};
		foreach (GameObject room in rooms)
			room.GetComponent<tk2dButton> ().enabled = false;
		Play.Make ("BlackLayer1", "BlackLayer2", "BlackLayer3");
		GameObject loading = new GameObject ("loading");
		loading.SetActive (false);
		GameObject bar = Play.Make ("blueBar");
		bar.transform.localScale = new Vector3 (0f, 1f, 1f);
		selection.AddComponent<SelectionScript> ().laoding = loading;
		Engine.Step (Play.Frame);
		Assert.True (rooms[1].GetComponent<tk2dButton> ().enabled);
		Assert.Equal (0f, Play.Find ("BlackLayer2").GetComponent<tk2dSprite> ().color.a);
		Assert.False (rooms[2].GetComponent<tk2dButton> ().enabled);
		Assert.Equal (1f, Play.Find ("BlackLayer3").GetComponent<tk2dSprite> ().color.a);

		// Clicking the locked play room must change nothing: loading stays hidden and the bedroom
		// button stays enabled.
		Play.Click (rooms[2]);
		Assert.False (loading.activeSelf);
		Assert.True (rooms[0].GetComponent<tk2dButton> ().enabled);

		var log = Play.Listen ();
		Play.Click (rooms[1]);
		Assert.All (rooms, r => Assert.False (r.GetComponent<tk2dButton> ().enabled));
		Assert.True (loading.activeSelf);
		// Frames are stepped until the scene stops being "Test", failing after 600 frames so a
		// load that never begins cannot loop forever.
		for (int i = 0; SceneManager.GetActiveScene ().name == "Test"; i++)
		{
			Assert.True (i < 600);
			Engine.Step (Play.Frame);
		}
		Assert.True (bar.transform.localScale.x > 1f);
		// The log captured by Play.Listen must record an interstitial ad request made while the
		// kitchen scene was loading.
		Assert.Contains ("TsAdsManager.ShowAdmobInterstitial", log.ToString ());
		Assert.Equal ("3_KitchenScene", SceneManager.GetActiveScene ().name);
	}
}
