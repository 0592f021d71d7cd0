using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Pulses the scale of an item that can be picked up, from its resting scale to a tenth larger
/// and back, until iTween.Stop ends it. The resting scale is the one the item had when its first
/// pulse started, so a pulse stopped midway does not make the next one start higher. One added
/// while another is still on the item leaves that one pulsing.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {

	static Dictionary<GameObject, Vector3> resting = new Dictionary<GameObject, Vector3> ();

	void Start ()
	{
		if (GetComponent<ScaleBtnEffect> () != this)
		{
			Destroy (this);
			return;
		}
		if (!resting.ContainsKey (gameObject))
			resting [gameObject] = transform.localScale;
		transform.localScale = resting [gameObject];
		iTween.ScaleTo (gameObject, iTween.Hash ("x", transform.localScale.x * 1.1f, "y", transform.localScale.y * 1.1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
