/*
 * Drives the play-room scene through three battery mini-games followed by a tidy-up stage, using
 * static counters that other scripts advance. Each mini-game opener (miniGame1, miniGame3,
 * miniGame2) pops up its panel, moves the arrow indicator and arms one tap target. The tap handler
 * for that target (toy1Eyes, toy3Eyes, toyCircle) tweens four cells into place, and the last
 * tween's oncomplete (Drag1/2/3) makes those cells draggable. Update polls cellCounter at 4, 8 and
 * 12 to close each panel and open the next stage. It then polls objCounter at 14 to bring in the
 * end buttons. home and replay reset all shared statics before leaving the scene.
 */
using UnityEngine;

public class PlayRoomScript : MonoBehaviour
{
	/// <summary>
	/// Total cells placed across the three mini-games; Update closes a stage at 4, 8 and 12. Static
	/// fields survive scene loads, so home and replay must set it back to 0.
	/// </summary>
	public static int cellCounter = 0;
	/// <summary>
	/// Count of tidied objects in the final stage; Update shows the end buttons when it reaches 14.
	/// It is static, so it is reset in home and replay like cellCounter.
	/// </summary>
	public static int objCounter  = 0;
	/// <summary>
	/// Per-instance flags that make the 4 and 8 branches of Update run once; a reloaded scene gets
	/// a new instance, so they start false again.
	/// </summary>
	bool miniGame1Done;
	bool miniGame3Done;
	bool miniGame2Done;

	void Start ()
	{
		// Besides showing the ad, Start fixes the main camera at a 3:2 aspect so the hard-coded
		// tween positions below line up.
		TsAdsManager.ShowChartboost ();
		Camera.main.aspect = 1.5f;
		AudioScript.instance.playMusic (-19);
	}

	public void particle ()
	{
		// The integer overload of Random.Range excludes the upper bound, so hitCounter is 1 to 4
		// and one of Hit_01 to Hit_04 is played.
		int hitCounter = Random.Range (1, 5);
		GameObject.Find ("Hit_0" + hitCounter).GetComponent<ParticleSystem> ().Play ();
	}

	public void addDragTobroom ()
	{
		GameObject.Find ("broom").AddComponent<PlayRoomDrag> ();
	}

	public void addDragToRubbingcloth ()
	{
		GameObject.Find ("RubbingCloth").AddComponent<PlayRoomDrag> ();
	}

	public void addDragToMop ()
	{
		GameObject.Find ("mop").AddComponent<PlayRoomDrag> ();
	}

	/// <summary>
	/// Opens the first mini-game: the indicator is hidden, toy4 can no longer be tapped, the panel
	/// springs to full size, and toy1Eyes becomes the next tap target.
	/// </summary>
	void miniGame1 ()
	{
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("toy4").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("MINIGameBG1"), iTween.Hash ("x", 1f, "y", 1f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		GameObject.Find ("PlayRoom").GetComponent<PlayRoomScript> ().particle ();
		AudioScript.instance.playMusic (200);
		downArrow1 (0.3f, -0.33f);
		GameObject.Find ("toy1Eyes").GetComponent<tk2dButton> ().enabled = true;
		// A 2×2×2 box collider is added at runtime so toy1Eyes can receive taps; each call adds
		// another one.
		GameObject.Find ("toy1Eyes").AddComponent<BoxCollider> ();
		GameObject.Find ("toy1Eyes").GetComponent<BoxCollider> ().size = new Vector3 (2f, 2f, 2f);
	}

	/// <summary>
	/// Slides toy1Eyes aside and reveals cellCircuit. It then tweens cell11 to cell41 into a
	/// column, at y from -0.53 down to -1.18.
	/// </summary>
	void toy1Eyes ()
	{
		GameObject.Find ("toy1Eyes").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("toy1Eyes"), iTween.Hash ("x", 7.788167f, "y", -0.809164f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("cellCircuit").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		iTween.MoveTo (GameObject.Find ("cell11"), iTween.Hash ("x", -3.28f, "y", -0.53f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell21"), iTween.Hash ("x", -3.28f, "y", -0.73f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell31"), iTween.Hash ("x", -3.29f, "y", -0.98f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		// All four tweens take 1 second, but only this last one names Drag1 as its oncomplete, so
		// dragging is enabled once, after the cells have arrived.
		iTween.MoveTo (GameObject.Find ("cell41"), iTween.Hash ("x", -3.28f, "y", -1.18f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "Drag1", "oncompleteTarget", gameObject));
	}

	void Drag1 ()
	{
		for (int i = 1; i <= 4; i++) {
			// The string is built left to right, so "cell" + 2 + 1 gives "cell21" and not "cell3";
			// the loop covers cell11, cell21, cell31 and cell41.
			GameObject.Find ("cell" + i + 1).AddComponent<PlayRoomDrag> ();
		}
	}

	/// <summary>
	/// Same pattern as miniGame1 for toy6, the second panel and the circle target. Update enables
	/// toy6 only after the third mini-game is finished.
	/// </summary>
	void miniGame2 ()
	{
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("toy6").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("MINIGameBG2"), iTween.Hash ("x", 1f, "y", 1f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		GameObject.Find ("PlayRoom").GetComponent<PlayRoomScript> ().particle ();
		AudioScript.instance.playMusic (200);
		downArrow1 (-0.22f, 0.3f);
		GameObject.Find ("circle").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("circle").AddComponent<BoxCollider> ();
		GameObject.Find ("circle").GetComponent<BoxCollider> ().size = new Vector3 (2f, 2f, 2f);
	}

	void toyCircle ()
	{
		// Here the Drag2 callback is attached to cell42, the first tween started. It still fires
		// after the 1-second move, like the three tweens that follow.
		iTween.MoveTo (GameObject.Find ("cell42"), iTween.Hash ("x", -3.28f, "y", -1.18f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "Drag2", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell12"), iTween.Hash ("x", -3.28f, "y", -0.53f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell22"), iTween.Hash ("x", -3.28f, "y", -0.73f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell32"), iTween.Hash ("x", -3.29f, "y", -0.98f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		GameObject.Find ("circle").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("circle").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("cellCircuit1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
	}

	void Drag2 ()
	{
		for (int i = 1; i <= 4; i++) {
			// Builds cell12, cell22, cell32 and cell42, the same way as in Drag1.
			GameObject.Find ("cell" + i + 2).AddComponent<PlayRoomDrag> ();
		}
	}

	void miniGame3 ()
	{
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("toy5").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("MINIGameBG3"), iTween.Hash ("x", 1f, "y", 1f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		GameObject.Find ("PlayRoom").GetComponent<PlayRoomScript> ().particle ();
		AudioScript.instance.playMusic (200);
		downArrow1 (0.45f, 0.18f);
		GameObject.Find ("toy3Eyes").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("toy3Eyes").AddComponent<BoxCollider> ();
		// This collider is twice as wide on x (4 units) as the 2-unit colliders used for toy1Eyes
		// and circle.
		GameObject.Find ("toy3Eyes").GetComponent<BoxCollider> ().size = new Vector3 (4f, 2f, 2f);
	}

	/// <summary>
	/// Hides toy3Eyes itself, unlike toy1Eyes, which is moved. Then cellCircuit2 is revealed and
	/// cell13 to cell43 are tweened to the same column positions, with Drag3 on the last one.
	/// </summary>
	void toy3Eyes ()
	{
		GameObject.Find ("toy3Eyes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("toy3Eyes").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("cellCircuit2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		iTween.MoveTo (GameObject.Find ("cell13"), iTween.Hash ("x", -3.28f, "y", -0.53f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell23"), iTween.Hash ("x", -3.28f, "y", -0.73f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell33"), iTween.Hash ("x", -3.29f, "y", -0.98f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		iTween.MoveTo (GameObject.Find ("cell43"), iTween.Hash ("x", -3.28f, "y", -1.18f, "time", 1f, 
				"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "Drag3", "oncompleteTarget", gameObject));
	}

	void Drag3 ()
	{
		for (int i = 1; i <= 4; i++) {
			GameObject.Find ("cell" + i + 3).AddComponent<PlayRoomDrag> ();
		}
	}

	/// <summary>
	/// The chain of equality tests adds one only when cellCounter is 0 to 11. At 12 or above, or
	/// below 0, the value stays as it is, so calls made after the last cell cannot push it past 12.
	/// Update then moves it to 13 itself.
	/// </summary>
	public void cellCounterIncreament ()
	{
		if (cellCounter == 11) {
			cellCounter++;
		} else if (cellCounter == 10) {
			cellCounter++;
		} else if (cellCounter == 9) {
			cellCounter++;
		} else if (cellCounter == 8) {
			cellCounter++;
		} else if (cellCounter == 7) {
			cellCounter++;
		} else if (cellCounter == 6) {
			cellCounter++;
		} else if (cellCounter == 5) {
			cellCounter++;
		} else if (cellCounter == 4) {
			cellCounter++;
		} else if (cellCounter == 3) {
			cellCounter++;
		} else if (cellCounter == 2) {
			cellCounter++;
		} else if (cellCounter == 1) {
			cellCounter++;
		} else if (cellCounter == 0) {
			cellCounter++;
		}
		print ("cellCounter " + cellCounter);
	}

	/// <summary>
	/// Adds one only when objCounter is 0 to 16, so this method never takes it past 17. Update
	/// separately bumps 14 to 15.
	/// </summary>
	public void objCounterIncreament ()
	{
		if (objCounter == 16) {
			objCounter++;
		} else if (objCounter == 15) {
			objCounter++;
		} else if (objCounter == 14) {
			objCounter++;
		} else if (objCounter == 13) {
			objCounter++;
		} else if (objCounter == 12) {
			objCounter++;
		} else if (objCounter == 11) {
			objCounter++;
		} else if (objCounter == 10) {
			objCounter++;
		} else if (objCounter == 9) {
			objCounter++;
		} else if (objCounter == 8) {
			objCounter++;
		} else if (objCounter == 7) {
			objCounter++;
		} else if (objCounter == 6) {
			objCounter++;
		} else if (objCounter == 5) {
			objCounter++;
		} else if (objCounter == 4) {
			objCounter++;
		} else if (objCounter == 3) {
			objCounter++;
		} else if (objCounter == 2) {
			objCounter++;
		} else if (objCounter == 1) {
			objCounter++;
		} else if (objCounter == 0) {
			objCounter++;
		}
		print ("objCounter " + objCounter);
	}

	/// <summary>
	/// Moves the indicator arrow to a local point and restarts its bobbing. Its tweens are stopped
	/// and any DownArrowEffect or LeftArrowEffect is removed first, then a fresh DownArrowEffect is
	/// added.
	/// </summary>
	public void downArrow1 (float pX, float pY)
	{
		Debug.Log ("in down arrow");
		// The openers hide the indicator by setting alpha to 0, so it has to be made opaque again
		// here.
		GameObject.Find ("indicator1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		iTween.Stop (GameObject.Find ("indicator1"));   
		if (GameObject.Find ("indicator1").GetComponent<DownArrowEffect> () != null) { 
			Destroy (GameObject.Find ("indicator1").GetComponent<DownArrowEffect> ());
		}
		if (GameObject.Find ("indicator1").GetComponent<LeftArrowEffect> () != null) {
			Destroy (GameObject.Find ("indicator1").GetComponent<LeftArrowEffect> ());
		}
		// The Vector2 is converted to a Vector3 with z set to 0, so the indicator's local depth is
		// reset as well.
		GameObject.Find ("indicator1").transform.localPosition = new Vector2 (pX, pY);
		GameObject.Find ("indicator1").AddComponent<DownArrowEffect> ();
	}

	/// <summary>
	/// Static counters and flags outlive the scene. They are set back to their starting values
	/// (counters 0, dragCounter 1, isChild flags true) before loading the main menu, so a later
	/// visit starts from the beginning.
	/// </summary>
	public void home ()
	{
		toyCollision.isChild = true;
		PlayRoomTrash.isChild1 = true;
		PlayRoomScript.cellCounter = 0;
		PlayRoomScript.objCounter = 0;
		PlayRoomDrag.check1 = 0;
		PlayRoomDrag.check2 = 0;
		PlayRoomDrag.check3 = 0;
		PlayRoomDrag.check4 = 0;
		PlayRoomDrag.check5 = 0;
		PlayRoomDrag.check6 = 0;
		PlayRoomDrag.check7 = 0;
		PlayRoomDrag.check8 = 0;
		PlayRoomDrag.check9 = 0;
		PlayRoomDrag.check10 = 0;
		PlayRoomDrag.dragCounter = 1;
		Application.LoadLevel ("0_MainMenu");
	}

	/// <summary>
	/// Same reset as home, but it returns to the room-selection scene instead.
	/// </summary>
	public void replay ()
	{
		PlayRoomScript.cellCounter = 0;
		PlayRoomScript.objCounter = 0;
		toyCollision.isChild = true;
		PlayRoomTrash.isChild1 = true;
		PlayRoomDrag.check1 = 0;
		PlayRoomDrag.check2 = 0;
		PlayRoomDrag.check3 = 0;
		PlayRoomDrag.check4 = 0;
		PlayRoomDrag.check5 = 0;
		PlayRoomDrag.check6 = 0;
		PlayRoomDrag.check7 = 0;
		PlayRoomDrag.check8 = 0;
		PlayRoomDrag.check9 = 0;
		PlayRoomDrag.check10 = 0;
		PlayRoomDrag.dragCounter = 1;
		Application.LoadLevel ("1_Selection");
	}

	public void rateUs ()
	{
		print ("rateUs");
		TsAdsManager.RateUs ();
	}

	/// <summary>
	/// Polled every frame. Each branch fires on an exact counter value and then blocks itself,
	/// through a flag or by bumping the counter, so its tweens and components are added once.
	/// </summary>
	void Update ()
	{
		// Four batteries fitted in the first mini-game give 4; miniGame1Done keeps this branch
		// from running again on later frames while the count stays at 4.
		if (cellCounter == 4 && miniGame1Done == false) {
			iTween.ScaleTo (GameObject.Find ("MINIGameBG1"), iTween.Hash ("x", 0f, "y", 0f, "time", 1f, 
					"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			GameObject.Find ("PlayRoom").GetComponent<PlayRoomScript> ().downArrow1 (0.99f, -1.66f);		
			GameObject.Find ("toy5").GetComponent<tk2dButton> ().enabled = true;
			miniGame1Done = true;
			// Shrinks cell11 to cell41 to nothing over half a second, removing the finished
			// mini-game's cells from view.
			for (int i = 1; i <= 4; i++) {
				iTween.ScaleTo (GameObject.Find ("cell" + i + 1), iTween.Hash ("x", 0f, "y", 0f, "time", 0.5f, 
						"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			}	
		}
		// The third mini-game is reached second, so its four batteries take the count from 4 to 8;
		// miniGame3Done guards against repeating.
		if (cellCounter == 8 && miniGame3Done == false) {
			// The 0.3-second delay on the panel and cells lets the last placed cell be seen before
			// the third mini-game closes.
			iTween.ScaleTo (GameObject.Find ("MINIGameBG3"), iTween.Hash ("x", 0f, "y", 0f, "time", 1f, 
					"islocal", true, "delay", 0.3f, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			print ("dfdfdfdff");
			GameObject.Find ("toy6").GetComponent<tk2dButton> ().enabled = true;
			for (int i = 1; i <= 4; i++) {
				iTween.ScaleTo (GameObject.Find ("cell" + i + 3), iTween.Hash ("x", 0f, "y", 0f, "time", 0.5f, 
						"delay", 0.3f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			}
			miniGame3Done = true;
			GameObject.Find ("PlayRoom").GetComponent<PlayRoomScript> ().downArrow1 (2.89f, -0.76f);				

		}
		// After all twelve cells, this closes the second panel with a 1-second delay and starts
		// the tidy-up stage.
		if (cellCounter == 12) {
			// Moving the counter straight to 13 is what keeps this branch from running again.
			// cellCounterIncreament also leaves 13 untouched.
			cellCounter++;
			iTween.ScaleTo (GameObject.Find ("MINIGameBG2"), iTween.Hash ("x", 0f, "y", 0f, "time", 1f, 
					"islocal", true, "delay", 1f, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			for (int i = 1; i <= 4; i++) {
				iTween.ScaleTo (GameObject.Find ("cell" + i + 2), iTween.Hash ("x", 0f, "y", 0f, "time", 0.5f, 
						"islocal", true, "delay", 1f, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			}

			// Makes 15 objects draggable and scalable: Cloth1 to 4, Stationary1 to 4 and book1 to
			// 4 in this loop, and toy4 to toy6 in the next.
			for (int i = 1; i <= 4; i++) {
				GameObject.Find ("Cloth" + i).AddComponent<PlayRoomDrag> ();
				GameObject.Find ("Cloth" + i).AddComponent<ScaleBtnEffect> ();
				GameObject.Find ("Stationary" + i).AddComponent<PlayRoomDrag> ();
				GameObject.Find ("Stationary" + i).AddComponent<ScaleBtnEffect> ();
				GameObject.Find ("book" + i).AddComponent<PlayRoomDrag> ();
				GameObject.Find ("book" + i).AddComponent<ScaleBtnEffect> ();
			}
			for (int i = 4; i <= 6; i++) {
				GameObject.Find ("toy" + i).AddComponent<PlayRoomDrag> ();
				GameObject.Find ("toy" + i).AddComponent<ScaleBtnEffect> ();
			}
		}	

		// Stops any running tweens on the same 15 objects, then slides rate-us, home-btn and
		// replay to y -0.48. Bumping objCounter to 15 stops this from repeating.
		if (objCounter == 14) {
			for (int i = 1; i <= 4; i++) {
				iTween.Stop (GameObject.Find ("Cloth" + i));
				iTween.Stop (GameObject.Find ("Stationary" + i));
				iTween.Stop (GameObject.Find ("book" + i));
			}
			for (int i = 4; i <= 6; i++) {
				iTween.Stop (GameObject.Find ("toy" + i));
			}
			objCounter++;
			print ("next button");
			iTween.MoveTo (GameObject.Find ("rate-us"), iTween.Hash ("x", -1.46f, "y", -0.48f, "time", 1f, 
					"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			iTween.MoveTo (GameObject.Find ("home-btn"), iTween.Hash ("x", -0.06f, "y", -0.48f, "time", 1f, 
					"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
			iTween.MoveTo (GameObject.Find ("replay"), iTween.Hash ("x", 1.26f, "y", -0.48f, "time", 1f, 
					"islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", gameObject));
		}
	}
}
