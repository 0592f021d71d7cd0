using UnityEngine;

/// <summary>
/// Pulses the scale of an item that can be picked up, from its scale when added to a tenth larger
/// and back, until iTween.Stop ends it.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {

	void Start ()
	{
		iTween.ScaleTo (gameObject, iTween.Hash ("x", transform.localScale.x * 1.1f, "y", transform.localScale.y * 1.1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
