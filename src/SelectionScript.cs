/*
 * Runs the room-selection screen. On start it unlocks room buttons by the saved "Levels" progress
 * value. A tapped room disables all three buttons, shows the loading object, and runs a coroutine
 * that grows the blueBar scale before showing an interstitial and loading that room's scene. The
 * three coroutines differ only in the scene they load and share the blue field.
 */
using UnityEngine;
using System.Collections;

public class SelectionScript : MonoBehaviour
{
	bool isOk;
	public GameObject laoding;
	public GameObject fill;

	/// <summary>
	/// Current x scale of the loading bar; it is shared by the three loading coroutines.
	/// </summary>
	float blue;

	void Start ()
	{
		Camera.main.aspect = 1.5f;
		playerprefActive ();
	}

	void playerprefActive ()
	{
		print ("dfd");
		// PlayerPrefs.GetInt returns 0 for a missing key, so the bedroom is open on first run. For
		// example, Levels = 1 also unlocks the kitchen, and 2 or more unlocks all three rooms.
		if (PlayerPrefs.GetInt ("Levels") >= 0) {
			GameObject.Find ("BedRoom").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("BlackLayer1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("Levels") >= 1) {
			GameObject.Find ("Kitchen").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("BlackLayer2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("Levels") >= 2) {
			GameObject.Find ("BlackLayer3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("PlayRoom").GetComponent<tk2dButton> ().enabled = true;
		}
	}

	public void BedRoomButton ()
	{
		// Disabling every room button stops a second tap from starting another loading coroutine
		// while this one runs.
		GameObject.Find ("BedRoom").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Kitchen").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("PlayRoom").GetComponent<tk2dButton> ().enabled = false;
		laoding.SetActive (true);
		StartCoroutine (loading1 ());
	}

	public void KitchenButton ()
	{
		GameObject.Find ("BedRoom").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Kitchen").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("PlayRoom").GetComponent<tk2dButton> ().enabled = false;
		laoding.SetActive (true);
		StartCoroutine (loading2 ());
	}

	public void PlayRoomButton ()
	{
		GameObject.Find ("BedRoom").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Kitchen").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("PlayRoom").GetComponent<tk2dButton> ().enabled = false;
		laoding.SetActive (true);
		StartCoroutine (loading3 ());
	}

	IEnumerator loading1 ()
	{
		// Starts from the bar's current scale, so the loop ends once the bar passes 1.
		blue = GameObject.Find ("blueBar").transform.localScale.x;
		print (blue);
		while (blue <= 1) {
			// The step uses the frame's deltaTime although each wait is 0.05 s. At 60 fps that
			// adds about 0.015 per pass, so the bar takes about 67 passes, over 3 seconds, to go
			// from 0 to 1.
			blue = blue + 0.9f * Time.deltaTime;
			iTween.ScaleTo (GameObject.Find ("blueBar"), iTween.Hash ("x", blue, "y", 1f, "time", 1f, 
					"easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
			yield return new WaitForSeconds (.05f);	
			print (blue);
		}
		// The interstitial is requested, then 0.3 s passes before the scene load.
		TsAdsManager.ShowAdmobInterstitial();
		yield return new WaitForSeconds (0.3f);

		Application.LoadLevel ("2_BedRoomScene");
	}

	IEnumerator loading2 ()
	{
		blue = GameObject.Find ("blueBar").transform.localScale.x;
		print (blue);
		while (blue <= 1) {
			blue = blue + 0.9f * Time.deltaTime;
			iTween.ScaleTo (GameObject.Find ("blueBar"), iTween.Hash ("x", blue, "y", 1f, "time", 1f, 
					"easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
			yield return new WaitForSeconds (.05f);	
			print (blue);
		}
		TsAdsManager.ShowAdmobInterstitial();
		yield return new WaitForSeconds (0.3f);

		Application.LoadLevel ("3_KitchenScene");
	}

	IEnumerator loading3 ()
	{
		blue = GameObject.Find ("blueBar").transform.localScale.x;
		print (blue);
		while (blue <= 1) {
			blue = blue + 0.9f * Time.deltaTime;
			iTween.ScaleTo (GameObject.Find ("blueBar"), iTween.Hash ("x", blue, "y", 1f, "time", 1f, 
					"easetype", iTween.EaseType.spring, "oncomplete", "", "oncompleteTarget", this.gameObject));
			yield return new WaitForSeconds (.05f);	
			print (blue);
		}
		TsAdsManager.ShowAdmobInterstitial();
		yield return new WaitForSeconds (0.3f);
		Application.LoadLevel ("4_PlayRoomScene");
	}

	void Update ()
	{
		// Landscape-left is set again every frame, which keeps the screen in that orientation for
		// as long as this scene runs.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

}
