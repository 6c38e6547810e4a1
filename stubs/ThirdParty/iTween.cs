// Stand-in for the third-party iTween script: MoveTo, RotateTo and ScaleTo tween an object over
// "time" after "delay", locally when "islocal" is true; Count tells how many still run on an object.
// A new tween of the same kind replaces the one running on that object.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	string kind;
	Vector3 from, to;
	float time, delay, elapsed;
	bool local, started, done;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }

	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }

	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }

	/// <summary>The tweens still running on the object.</summary>
	public static int Count(GameObject target)
	{
		return target.components.OfType<iTween>().Count(t => !t.done);
	}

	static void Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (iTween old in target.components.OfType<iTween>().Where(t => t.kind == kind && !t.done))
			old.Finish();
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.time = Number(args, "time", 1);
		tween.delay = Number(args, "delay", 0);
		tween.local = args.ContainsKey("islocal") && (bool)args["islocal"];
	}

	Hashtable args;

	static float Number(Hashtable args, string key, float fallback)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	Vector3 Current()
	{
		if (kind == "move")
			return local ? transform.localPosition : transform.position;
		if (kind == "rotate")
			return transform.localRotation.eulerAngles;
		return transform.localScale;
	}

	void Apply(Vector3 value)
	{
		if (kind == "move" && local)
			transform.localPosition = value;
		else if (kind == "move")
			transform.position = value;
		else if (kind == "rotate")
			transform.localRotation = Quaternion.Euler(value);
		else
			transform.localScale = value;
	}

	void Begin()
	{
		started = true;
		from = Current();
		to = kind == "move" ? (Vector3)args["position"] : kind == "scale" ? (Vector3)args["scale"] : from;
		if (kind == "rotate")
		{
			to.z = Number(args, "z", from.z);
			// Turn the short way round, as iTween does.
			if (to.z - from.z > 180)
				from.z += 360;
			else if (from.z - to.z > 180)
				from.z -= 360;
		}
	}

	void Finish()
	{
		done = true;
		Destroy(this);
	}

	internal override void Tick(float deltaTime)
	{
		if (done)
			return;
		if (delay > 0)
		{
			delay -= deltaTime;
			return;
		}
		if (!started)
			Begin();
		elapsed += deltaTime;
		float t = time <= 0 ? 1 : Math.Min(1, elapsed / time);
		Apply(Vector3.Lerp(from, to, t));
		if (t >= 1)
			Finish();
	}
}
