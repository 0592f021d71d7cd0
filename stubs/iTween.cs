// Stand-in for the iTween tweening library, written for this project from the calls in src/; it is
// not iTween. A tween is a component on the tweened object that moves, scales, turns or colours it
// in LateUpdate, on frame time.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		spring,
		easeOutBack
	}

	public enum LoopType
	{
		pingPong
	}

	enum Kind
	{
		Move,
		Scale,
		Rotate,
		Color
	}

	static readonly string[] axes = { "x", "y", "z" }, channels = { "r", "g", "b", "a" };

	Kind kind;
	Hashtable args;
	float elapsed;
	bool running;
	float[] from, to;

	/// <summary>
	/// Pairs of key and value; keys are read without regard to case.
	/// </summary>
	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	/// <summary>
	/// Keys: "x", "y", "z" (an axis not given keeps its value), "time" (1 s when absent), "delay",
	/// "islocal", "easetype", "looptype", "oncomplete" and "oncompleteTarget" (the tweened object
	/// when absent).
	/// </summary>
	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch (target, Kind.Move, args);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch (target, Kind.Scale, args);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch (target, Kind.Rotate, args);
	}

	/// <summary>
	/// Tweens the SpriteRenderer's colour; keys "r", "g", "b" and "a".
	/// </summary>
	public static void ColorTo (GameObject target, Hashtable args)
	{
		Launch (target, Kind.Color, args);
	}

	/// <summary>
	/// Ends every tween on the object at once, where it stands.
	/// </summary>
	public static void Stop (GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween> ())
			tween.End ();
	}

	static void Launch (GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
	}

	float Number (string key, float absent)
	{
		return args.Contains (key) ? Convert.ToSingle (args[key]) : absent;
	}

	/// <summary>
	/// Waits out the delay, then starts from where the object stands, ending any running tween of
	/// the same kind on it, and eases towards the target; it ends on the exact target and sends
	/// oncomplete, or turns back while it ping-pongs.
	/// </summary>
	void LateUpdate ()
	{
		elapsed += Time.deltaTime;
		if (!running)
		{
			float delay = Number ("delay", 0f);
			if (elapsed < delay)
				return;
			elapsed -= delay;
			foreach (iTween other in gameObject.GetComponents<iTween> ())
				if (other != this && other.running && other.kind == kind)
					other.End ();
			running = true;
			from = Read ();
			string[] keys = kind == Kind.Color ? channels : axes;
			to = new float[from.Length];
			for (int i = 0; i < from.Length; i++)
				to[i] = Number (keys[i], from[i]);
		}
		float time = Number ("time", 1f);
		float t = time > 0f ? Math.Min (elapsed / time, 1f) : 1f;
		float eased = Ease (args.Contains ("easetype") ? (EaseType)args["easetype"] : EaseType.linear, t);
		float[] now = new float[from.Length];
		for (int i = 0; i < now.Length; i++)
			now[i] = t < 1f ? from[i] + (to[i] - from[i]) * eased : to[i];
		Write (now);
		if (t < 1f)
			return;
		if (args.Contains ("looptype") && (LoopType)args["looptype"] == LoopType.pingPong)
		{
			(from, to) = (to, from);
			elapsed = 0f;
			return;
		}
		End ();
		string message = args["oncomplete"] as string;
		if (!string.IsNullOrEmpty (message))
			((args["oncompleteTarget"] as GameObject) ?? gameObject).SendMessage (message);
	}

	/// <summary>
	/// Stops at once and leaves the object at the end of the frame.
	/// </summary>
	void End ()
	{
		enabled = false;
		Destroy (this);
	}

	static float Ease (EaseType type, float t)
	{
		switch (type)
		{
		case EaseType.spring:
			// overshoots and settles: a cosine that dies away as t reaches 1
			return 1f - (float)(Math.Cos (t * Math.PI * 2.5) * Math.Pow (1 - t, 3));
		case EaseType.easeOutBack:
			// passes the target by about a tenth and comes back to it
			t -= 1f;
			return t * t * (2.70158f * t + 1.70158f) + 1f;
		default:
			return t;
		}
	}

	bool Local => args.Contains ("islocal") && Convert.ToBoolean (args["islocal"]);

	float[] Read ()
	{
		switch (kind)
		{
		case Kind.Move:
			return Floats (Local ? transform.localPosition : transform.position);
		case Kind.Scale:
			return Floats (transform.localScale);
		case Kind.Rotate:
			return Floats (transform.localEulerAngles);
		default:
			Color c = GetComponent<SpriteRenderer> ().color;
			return new[] { c.r, c.g, c.b, c.a };
		}
	}

	void Write (float[] v)
	{
		Vector3 vector = v.Length == 3 ? new Vector3 (v[0], v[1], v[2]) : default;
		switch (kind)
		{
		case Kind.Move:
			if (Local)
				transform.localPosition = vector;
			else
				transform.position = vector;
			break;
		case Kind.Scale:
			transform.localScale = vector;
			break;
		case Kind.Rotate:
			// world and local angles are one here: the stand-in's parents do not turn their children
			transform.localEulerAngles = vector;
			break;
		default:
			GetComponent<SpriteRenderer> ().color = new Color (v[0], v[1], v[2], v[3]);
			break;
		}
	}

	static float[] Floats (Vector3 v) => new[] { v.x, v.y, v.z };
}
