using UnityEngine;

/// <summary>
/// Gently pulses the scale of a title-screen button, over and over, until iTween.Stop ends it.
/// </summary>
public class ButtonEffect : MonoBehaviour {

	void Start ()
	{
		iTween.ScaleTo (gameObject, iTween.Hash ("x", transform.localScale.x * 1.05f, "y", transform.localScale.y * 1.05f, "time", 0.8f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
