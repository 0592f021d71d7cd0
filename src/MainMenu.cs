/*
 * Runs the title screen. Start springs the play button, the rate button and the title into place,
 * and the play button's tween end adds their looping effects. playButton disables both buttons
 * before loading the selection scene, and RateUsButton hands off to TsAdsManager.RateUs.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour
{
  private bool isOk;
    public GameObject laoding;
    public GameObject fill;
    private float blue;
    void Start()
    {
        // Uses the same fixed 3:2 camera aspect as the kitchen scene.
        Camera.main.aspect = 1.5f;
        iTween.MoveTo(GameObject.Find("PlayButton"), iTween.Hash(
            "x", -2.22f,
            "y", -.66f,
            "time", 1f,
            "easetype", iTween.EaseType.spring,
            "oncomplete", "effects",
            "oncompleteTarget", this.gameObject));

        iTween.MoveTo(GameObject.Find("RateUsButton"), iTween.Hash(
            "x", -1.34f,
            "y", -1.44f,
            "time", 1f,
            "easetype", iTween.EaseType.easeOutBack,
            "oncomplete", "",
            "oncompleteTarget", this.gameObject));

        iTween.MoveTo(GameObject.Find("titleText"), iTween.Hash(
           "x", -1.806606f,
           "y", 1.14f,
           "time", 1f,
           "easetype", iTween.EaseType.easeOutBack,
           "oncomplete", "",
           "oncompleteTarget", this.gameObject));
    }
    void effects()
    {
        GameObject.Find("PlayButton").AddComponent<ButtonEffect>();
        GameObject.Find("RateUsButton").AddComponent<ButtonEffect>();
        GameObject.Find("titleText").AddComponent<DownArrowEffect>();
    }
    void playButton()
    {
        print("PlayButton");
        // Disabling both buttons first keeps them from taking more taps while the next scene
        // loads.
        GameObject.Find("PlayButton").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("RateUsButton").GetComponent<tk2dButton>().enabled = false;
        Application.LoadLevel("1_Selection");
    }
    void RateUsButton()
    {
        print("RateUs");
        TsAdsManager.RateUs();
    }

    IEnumerator loading()
    {
        // Grows blueBar's x scale from its current value by 0.9 per second of frame time, checking
        // every 0.05 seconds until it passes 1. Each step starts a new 1-second ScaleTo toward the
        // new value. For example, from 0.5 with a 0.02-second frame, one step adds 0.018.
        blue = GameObject.Find("blueBar").transform.localScale.x;
        print(blue);
        while (blue <= 1)
        {
            blue = blue + .9f * Time.deltaTime;
            iTween.ScaleTo(GameObject.Find("blueBar"), iTween.Hash(
        "x", blue,
        "y", 1f,
        "time", 1f,
        "easetype", iTween.EaseType.spring,
        "oncomplete", "",
        "oncompleteTarget", gameObject));
            yield return new WaitForSeconds(.05f);
            print(blue);
        }
        yield return new WaitForSeconds(.3f);
    }
    /// <summary>
    /// Adds 0.3 to the same blue value, which brings loading's loop closer to its end while it
    /// runs.
    /// </summary>
    void increament()
    {
        blue = blue + .3f;
    }
    void Update()
    {
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
