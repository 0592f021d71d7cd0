// Stand-in for DOTween's two camera shortcuts that src/ calls (DG.Tweening.ShortcutExtensions),
// written for this project; it is not DOTween. Each tween reaches its target over the given seconds
// of frame time, evenly.
using System;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static void DOOrthoSize (this Camera target, float endValue, float duration)
		{
			float start = target.orthographicSize;
			Tween.Run (target.gameObject, duration, t => target.orthographicSize = start + (endValue - start) * t);
		}

		public static void DOMove (this Transform target, Vector3 endValue, float duration)
		{
			Vector3 start = target.position;
			Tween.Run (target.gameObject, duration, t => target.position = start + (endValue - start) * t);
		}
	}

	/// <summary>
	/// Applies the share of the duration that has passed, on the tweened object, each frame.
	/// </summary>
	class Tween : MonoBehaviour
	{
		float duration, elapsed;
		Action<float> apply;

		internal static void Run (GameObject target, float duration, Action<float> apply)
		{
			Tween tween = target.AddComponent<Tween> ();
			tween.duration = duration;
			tween.apply = apply;
		}

		void LateUpdate ()
		{
			elapsed += Time.deltaTime;
			float t = duration > 0f ? Math.Min (elapsed / duration, 1f) : 1f;
			apply (t);
			if (t >= 1f)
				Destroy (this);
		}
	}
}
