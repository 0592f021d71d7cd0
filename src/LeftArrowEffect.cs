using UnityEngine;

/// <summary>
/// Nudges the hint arrow to the left and back to where it was put, over and over, until iTween.Stop
/// ends it.
/// </summary>
public class LeftArrowEffect : MonoBehaviour {

	void Start ()
	{
		iTween.MoveTo (gameObject, iTween.Hash ("x", transform.localPosition.x - 0.2f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
