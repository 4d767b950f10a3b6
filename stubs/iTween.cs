// Stand-in for iTween: a small working replacement.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType { pingPong }
	public enum EaseType { linear, easeInBack, easeOutBack }

	Hashtable args;
	bool scale, by, begun;
	float start = Time.time;
	Vector3 from, to;

	public static Hashtable Hash(params object[] pairs)
	{
		var hash = new Hashtable();
		for (int i = 0; i < pairs.Length; i += 2)
			hash[pairs[i]] = pairs[i + 1];
		return hash;
	}

	/// <summary>
	/// This stub tweens localPosition, whereas iTween's MoveTo moves the world position unless
	/// islocal is set.
	/// </summary>
	public static void MoveTo(GameObject target, Hashtable args) => new iTween { gameObject = target, args = args };
	public static void MoveBy(GameObject target, Hashtable args) => new iTween { gameObject = target, args = args, by = true };
	public static void ScaleTo(GameObject target, Hashtable args) => new iTween { gameObject = target, args = args, scale = true };

	float Get(string key, float missing) => Convert.ToSingle(args[key] ?? missing);

	float Axis(string key, float now) => by ? now + Get(key, 0) : Get(key, now);

	void Update()
	{
		float p = (Time.time - start - Get("delay", 0)) / Get("time", 1), c = 1.70158f;
		if (p < 0)
			return;
		if (!begun)
		{
			begun = true;
			from = scale ? transform.localScale : transform.localPosition;
			to = new(Axis("x", from.x), Axis("y", from.y), Axis("z", from.z));
		}
		if (args["looptype"] is LoopType.pingPong)
			p = p % 2 > 1 ? 2 - p % 2 : p % 2;
		else if (p >= 1)
		{
			p = 1;
			scene.Remove(this);
		}
		// Any other or absent ease type is linear in this stub, whereas iTween defaults to
		// easeOutExpo.
		float q = p - 1, e = args["easetype"] switch
		{
			EaseType.easeInBack => p * p * ((c + 1) * p - c),
			EaseType.easeOutBack => 1 + q * q * ((c + 1) * q + c),
			_ => p
		};
		(scale ? ref transform.localScale : ref transform.localPosition) = from * (1 - e) + to * e;
	}
}
