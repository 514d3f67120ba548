// Stand-in for the iTween plugin: MoveTo with a few easings, moved frame by frame in Update; path gizmos draw nothing.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInQuad, easeOutSine, spring }

	public static class Defaults
	{
		public static Color pathColor = Color.white;
	}

	// Started tweens that are still moving, so a newer one can stop them.
	static readonly List<iTween> running = new List<iTween>();

	bool isLocal;
	float time = 1f;
	float delay;
	EaseType easeType = EaseType.linear;
	bool hasPosition;
	Vector3 position;
	bool hasX, hasY, hasZ;
	float x, y, z;
	string onComplete;
	GameObject onCompleteTarget;
	object onCompleteParams;

	bool begun;
	bool halted;
	float waited;
	float elapsed;
	Vector3 from;
	Vector3 to;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(args.Length / 2);
		for (int i = 0; i < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		object value;
		bool isLocal = false;
		if (TryGet(args, "islocal", out value))
			isLocal = System.Convert.ToBoolean(value, CultureInfo.InvariantCulture);
		float time = 1f;
		if (TryGet(args, "time", out value))
			time = ToFloat(value);
		float delay = 0f;
		if (TryGet(args, "delay", out value))
			delay = ToFloat(value);
		EaseType easeType = EaseType.linear;
		if (TryGet(args, "easetype", out value))
			easeType = ToEaseType(value);
		bool hasPosition = TryGet(args, "position", out value);
		Vector3 position = hasPosition ? (Vector3)value : Vector3.zero;
		bool hasX = TryGet(args, "x", out value);
		float x = hasX ? ToFloat(value) : 0f;
		bool hasY = TryGet(args, "y", out value);
		float y = hasY ? ToFloat(value) : 0f;
		bool hasZ = TryGet(args, "z", out value);
		float z = hasZ ? ToFloat(value) : 0f;
		string onComplete = null;
		if (TryGet(args, "oncomplete", out value) && value != null)
			onComplete = value.ToString();
		GameObject onCompleteTarget = target;
		if (TryGet(args, "oncompletetarget", out value) && value is GameObject)
			onCompleteTarget = (GameObject)value;
		object onCompleteParams = null;
		// Only the keys read above take effect; other MoveTo keys of iTween, such as speed,
		// looptype, onstart or onupdate, are ignored here.
		TryGet(args, "oncompleteparams", out onCompleteParams);

		iTween tween = target.AddComponent<iTween>();
		tween.isLocal = isLocal;
		tween.time = time;
		tween.delay = delay;
		tween.easeType = easeType;
		tween.hasPosition = hasPosition;
		tween.position = position;
		tween.hasX = hasX;
		tween.x = x;
		tween.hasY = hasY;
		tween.y = y;
		tween.hasZ = hasZ;
		tween.z = z;
		tween.onComplete = onComplete;
		tween.onCompleteTarget = onCompleteTarget;
		tween.onCompleteParams = onCompleteParams;
	}

	void Update()
	{
		if (halted)
			return;
		float step = Time.deltaTime;
		if (!begun)
		{
			waited += step;
			if (waited < delay)
				return;
			Begin();
			// Only the part of this frame after the delay counts.
			step = waited - delay;
		}
		elapsed += step;
		float t = time <= 0f ? 1f : Mathf.Clamp01(elapsed / time);
		if (t < 1f)
		{
			SetPosition(from + (to - from) * Ease(easeType, t));
			return;
		}

		SetPosition(to);
		halted = true;
		running.Remove(this);
		if (!string.IsNullOrEmpty(onComplete) && onCompleteTarget != null)
			onCompleteTarget.SendMessage(onComplete, onCompleteParams, SendMessageOptions.DontRequireReceiver);
		Destroy(this);
	}

	void Begin()
	{
		begun = true;
		// As iTween does: a newer MoveTo stops the one already running on the same object.
		for (int i = running.Count - 1; i >= 0; i--)
		{
			iTween other = running[i];
			if (other == null)
			{
				running.RemoveAt(i);
			}
			else if (other.gameObject == gameObject)
			{
				other.halted = true;
				running.RemoveAt(i);
				Destroy(other);
			}
		}
		running.Add(this);

		from = isLocal ? transform.localPosition : transform.position;
		if (hasPosition)
		{
			to = position;
		}
		else
		{
			to = from;
			if (hasX)
				to.x = x;
			if (hasY)
				to.y = y;
			if (hasZ)
				to.z = z;
		}
	}

	void SetPosition(Vector3 p)
	{
		if (isLocal)
			transform.localPosition = p;
		else
			transform.position = p;
	}

	static float Ease(EaseType type, float t)
	{
		switch (type)
		{
			case EaseType.easeInQuad:
				return t * t;
			case EaseType.easeOutSine:
				return Mathf.Sin(t * Mathf.PI / 2f);
			case EaseType.spring:
				return (Mathf.Sin(t * Mathf.PI * (0.2f + 2.5f * t * t * t)) * Mathf.Pow(1f - t, 2.2f) + t) * (1f + (1.2f * (1f - t)));
			default:
				return t;
		}
	}

	static bool TryGet(Hashtable args, string key, out object value)
	{
		if (args != null)
		{
			foreach (DictionaryEntry entry in args)
			{
				string name = entry.Key as string;
				if (name != null && string.Equals(name, key, System.StringComparison.OrdinalIgnoreCase))
				{
					value = entry.Value;
					return true;
				}
			}
		}
		value = null;
		return false;
	}

	static float ToFloat(object value)
	{
		return System.Convert.ToSingle(value, CultureInfo.InvariantCulture);
	}

	static EaseType ToEaseType(object value)
	{
		if (value is EaseType)
			return (EaseType)value;
		// Only four ease names exist here, so any other iTween ease name, such as easeInOutQuad,
		// makes Enum.Parse throw.
		return (EaseType)System.Enum.Parse(typeof(EaseType), (string)value, true);
	}

	// Editor-only path helpers: iTweenPath's gizmo calls these; nothing is drawn here.

	public static Vector3[] PathControlPointGenerator(Vector3[] path)
	{
		Vector3[] points = new Vector3[path.Length + 2];
		System.Array.Copy(path, 0, points, 1, path.Length);
		points[0] = path[0];
		points[points.Length - 1] = path[path.Length - 1];
		return points;
	}

	public static Vector3[] GizmoControlNodes(string pathName)
	{
		// The game's iTweenPath keeps no node list, so there are no nodes to give.
		return new Vector3[0];
	}

	public static void DrawPath(Vector3[] path, Color color)
	{
		// Editor gizmo: draws nothing.
	}
}
