// Stand-in for iTween and iTweenPath (a Unity tweening library): not iTween, written from the
// game's calls. MoveTo, ScaleTo and RotateTo step in the engine's frame loop, in scaled time.
// There is no parenting here, so islocal changes nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class iTween
{
	public enum EaseType
	{
		linear,
		easeOutSine,
		easeOutElastic
	}

	public enum LoopType
	{
		pingPong
	}

	internal class Tween
	{
		internal GameObject target;
		internal string kind;
		internal Vector3[] points;
		internal float length;
		internal float duration;
		internal float elapsed;
		internal EaseType ease;
		internal bool pingPong;
		internal string oncomplete;
		internal GameObject oncompletetarget;
	}

	internal static readonly List<Tween> tweens = new List<Tween>();

	/// <summary>
	/// Keys in any case, as the scripts mix "easeType" and "easetype".
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	/// <summary>
	/// To "position", or x/y/z, or through the nodes of "path" in order.
	/// </summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.position;
		Vector3[] points = args.Contains("path")
			? new[] { from }.Concat((Vector3[])args["path"]).ToArray()
			: new[] { from, To(from, args, "position") };
		Begin(target, "move", points, args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.localScale;
		Begin(target, "scale", new[] { from, To(from, args, "scale") }, args);
	}

	/// <summary>
	/// To the x/y/z Euler angles as given, with no wrapping.
	/// </summary>
	public static void RotateTo(GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.eulerAngles;
		Begin(target, "rotate", new[] { from, To(from, args, "rotation") }, args);
	}

	static Vector3 To(Vector3 from, Hashtable args, string key)
	{
		Vector3 to = args.Contains(key) ? (Vector3)args[key] : from;
		to.x = args.Contains("x") ? Number(args["x"]) : to.x;
		to.y = args.Contains("y") ? Number(args["y"]) : to.y;
		to.z = args.Contains("z") ? Number(args["z"]) : to.z;
		return to;
	}

	static float Number(object value) { return Convert.ToSingle(value, CultureInfo.InvariantCulture); }

	/// <summary>
	/// A new tween of the same kind on an object replaces the old one. "speed" (units or degrees a
	/// second) wins over "time" (1 s when not given).
	/// </summary>
	static void Begin(GameObject target, string kind, Vector3[] points, Hashtable args)
	{
		float length = 0f;
		for (int i = 1; i < points.Length; i++)
		{
			length += (points[i] - points[i - 1]).magnitude;
		}
		tweens.RemoveAll(t => t.target == target && t.kind == kind);
		tweens.Add(new Tween
		{
			target = target,
			kind = kind,
			points = points,
			length = length,
			duration = args.Contains("speed") ? length / Number(args["speed"]) : args.Contains("time") ? Number(args["time"]) : 1f,
			ease = args.Contains("easetype") ? (EaseType)args["easetype"] : EaseType.linear,
			pingPong = args.Contains("looptype"),
			oncomplete = args["oncomplete"] as string,
			oncompletetarget = args["oncompletetarget"] as GameObject ?? target
		});
	}

	/// <summary>
	/// Moves every tween on by the frame's scaled time; pingPong goes there and back forever, and a
	/// finished tween sends its oncomplete message.
	/// </summary>
	internal static void Step(float deltaTime)
	{
		foreach (Tween t in tweens.ToList())
		{
			if (!tweens.Contains(t))
			{
				continue;
			}
			if (t.target.destroyed)
			{
				tweens.Remove(t);
				continue;
			}
			if (!t.target.activeSelf)
			{
				continue;
			}
			t.elapsed += deltaTime;
			// A little slack, so a tween of whole frames ends on its last frame despite float sums.
			float legs = t.duration > 0f ? t.elapsed / t.duration + 1e-5f : 1f;
			bool done = !t.pingPong && legs >= 1f;
			float part = done ? 1f : legs - (int)legs;
			float eased = t.pingPong && (int)legs % 2 == 1 ? Ease(t.ease, 1f - part) : Ease(t.ease, part);
			Vector3 v = At(t, eased);
			if (t.kind == "move")
			{
				t.target.transform.position = v;
			}
			else if (t.kind == "scale")
			{
				t.target.transform.localScale = v;
			}
			else
			{
				t.target.transform.eulerAngles = v;
			}
			if (done)
			{
				tweens.Remove(t);
				if (t.oncomplete != null)
				{
					t.oncompletetarget.SendMessage(t.oncomplete);
				}
			}
		}
	}

	static float Ease(EaseType ease, float p)
	{
		switch (ease)
		{
			case EaseType.easeOutSine:
				return (float)Math.Sin(p * Math.PI / 2);
			case EaseType.easeOutElastic:
				return p <= 0f || p >= 1f ? p : (float)(Math.Pow(2, -10 * p) * Math.Sin((p * 10 - 0.75) * 2 * Math.PI / 3) + 1);
			default:
				return p;
		}
	}

	/// <summary>
	/// The point at that share of the way along the points; past either end (an elastic overshoot)
	/// it goes on along the first or last leg.
	/// </summary>
	static Vector3 At(Tween t, float share)
	{
		float distance = share * t.length;
		for (int i = 1; i < t.points.Length; i++)
		{
			Vector3 leg = t.points[i] - t.points[i - 1];
			float legLength = leg.magnitude;
			if (i == t.points.Length - 1 || distance <= legLength)
			{
				return legLength > 0f ? t.points[i - 1] + leg * (distance / legLength) : t.points[i];
			}
			distance -= legLength;
		}
		return t.points[0];
	}
}

/// <summary>
/// A named path drawn in the scene: its nodes in order.
/// </summary>
public class iTweenPath : MonoBehaviour
{
	public string pathName = "";

	public Vector3[] nodes;

	public static Vector3[] GetPath(string requestedName)
	{
		iTweenPath path = Engine.objects.SelectMany(o => o.components.OfType<iTweenPath>()).FirstOrDefault(p => p.pathName == requestedName);
		return path == null ? null : path.nodes;
	}
}
