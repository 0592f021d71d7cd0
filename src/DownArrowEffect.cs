using UnityEngine;

/// <summary>
/// Bounces the hint arrow (or the title) up and back down to where it was put, over and over,
/// until iTween.Stop ends it.
/// </summary>
public class DownArrowEffect : MonoBehaviour {

	void Start ()
	{
		iTween.MoveTo (gameObject, iTween.Hash ("y", transform.localPosition.y + 0.2f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
