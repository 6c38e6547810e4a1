// Stand-in for the third-party UGUI tweener scripts (UITweener, TweenPosition, TweenRotation,
// TweenScale) and EasyTween. A tweener plays from "from" to "to" over "duration" after "delay"
// while enabled, once or ping-pong; PlayForward plays it on to "to", PlayReverse back to "from";
// finished callbacks run when a play ends. Positions, rotations and scales are applied to the
// local transform.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, PingPong }
	public enum Method { Linear, BounceIn }

	public float duration = 1;
	public float delay;
	public Style style;
	public Method method;
	readonly List<Action> finished = new List<Action>();
	float factor, waited;
	int direction = 1;

	public void AddOnFinished(Action callback) { finished.Add(callback); }

	/// <summary>Plays from where the tween stands on to "to".</summary>
	public void PlayForward()
	{
		direction = 1;
		enabled = true;
	}

	/// <summary>Plays from where the tween stands back to "from".</summary>
	public void PlayReverse()
	{
		direction = -1;
		enabled = true;
	}

	/// <summary>Enabling starts the play over in its current direction.</summary>
	internal override void OnEnabled()
	{
		waited = 0;
		if (direction > 0 && factor >= 1)
			factor = 0;
		else if (direction < 0 && factor <= 0)
			factor = 1;
	}

	protected abstract void Sample(float t);

	internal override void Tick(float deltaTime)
	{
		if (!enabled)
			return;
		if (waited < delay)
		{
			waited += deltaTime;
			return;
		}
		factor += direction * (duration <= 0 ? 1 : deltaTime / duration);
		if (style == Style.PingPong && (factor > 1 || factor < 0))
		{
			factor = factor > 1 ? 2 - factor : -factor;
			direction = -direction;
		}
		bool ended = style == Style.Once && (factor >= 1 || factor <= 0);
		factor = Math.Max(0, Math.Min(1, factor));
		Sample(method == Method.BounceIn ? BounceIn(factor) : factor);
		if (ended)
		{
			enabled = false;
			foreach (Action callback in finished.ToArray())
				callback();
		}
	}

	/// <summary>Eases in with three shrinking bounces before the end.</summary>
	static float BounceIn(float t)
	{
		return t * t * (1 - (float)Math.Abs(Math.Sin(t * Math.PI * 3)) * (1 - t));
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float t) { transform.localPosition = Vector3.Lerp(from, to, t); }
}

public class TweenRotation : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float t) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, t)); }
}

public class TweenScale : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float t) { transform.localScale = Vector3.Lerp(from, to, t); }
}

/// <summary>Shows or hides its object by fading its image in or out.</summary>
public class EasyTween : MonoBehaviour
{
	bool shown = true;

	public void OpenCloseObjectAnimation()
	{
		shown = !shown;
		GetComponent<Image>().CrossFadeAlpha(shown ? 1 : 0, 0.5f, true);
	}
}

/// <summary>Stores a whole int array under one PlayerPrefs key.</summary>
public static class PlayerPrefsX
{
	public static bool SetIntArray(string key, int[] values)
	{
		PlayerPrefs.SetString(key, string.Join(",", values));
		return true;
	}

	public static int[] GetIntArray(string key)
	{
		string stored = PlayerPrefs.GetString(key);
		return stored.Length == 0 ? new int[0] : Array.ConvertAll(stored.Split(','), int.Parse);
	}
}
